// The Unity scene: each line typed calls the button method of that name.
using System;

SplashExample example = new SplashExample();
string line;
while ((line = Console.ReadLine()) != null)
{
    typeof(SplashExample).GetMethod(line.Trim(), Type.EmptyTypes)?.Invoke(example, null);
}
