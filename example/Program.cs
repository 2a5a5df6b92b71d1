// Plays the engine's part: wakes a label and its hack, then rebuilds the font atlas, once freely and once locked.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Program
{
    public static void Main(string[] args)
    {
        var gameObject = new GameObject();
        var label = gameObject.AddComponent<Text>();
        label.text = args.Length > 0 ? args[0] : "Score";
        var hack = gameObject.AddComponent<TextTextureHack>();
        var font = new Font();
        font.RebuildTexture();
        Console.WriteLine("atlas: " + string.Concat(font.atlas) + ", refreshes: " + label.refreshes);
        using (new ComponentLocker(hack))
        {
            font.RebuildTexture();
            Console.WriteLine("atlas while locked: " + string.Concat(font.atlas));
        }
    }
}
