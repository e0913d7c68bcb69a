// Stand-in for the app that the launcher starts (アプリ本体/簡単画像縮小.exe), whose source is not
// part of this project: it only prints its working directory.
using System;

static class EasyImageResizer
{
    static void Main()
    {
        Console.WriteLine(Environment.CurrentDirectory);
    }
}
