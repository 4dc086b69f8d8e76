// Stand-in for the device's toast plugin: a toast is printed on standard output.
namespace ToastPlugin;

public static class ToastHelper
{
    public static void ShowToast(string toastMsg, bool isLong) => System.Console.WriteLine("toast: " + toastMsg);
}
