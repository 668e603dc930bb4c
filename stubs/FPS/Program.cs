// Stand-in for the game, FPS.exe: the real game is not in this repository and is not rebuilt.
// It only tells that the game started, and in which folder, so that the editor's Run Game can be
// tried.
using System;
using System.IO;

namespace FPS
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("FPS.exe: game started in " + Directory.GetCurrentDirectory());
        }
    }
}
