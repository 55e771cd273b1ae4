// Plays Unity's part: a PlayerMove, one frame for each line of standard input.
using System;
using System.Reflection;
using UnityEngine;

public static class Host
{
    static void Main()
    {
        PlayerMove player = new PlayerMove();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Frame(player, line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
            Vector3 position = player.transform.position;
            Console.WriteLine($"x {position.x:0.00} z {position.z:0.00} turn {player.transform.localEulerAngles.y}");
        }
    }

    // One 0.05 s frame: calls PlayerMove's private Update as Unity does.
    public static void Frame(PlayerMove player, params string[] keys)
    {
        Time.deltaTime = 0.05f;
        Input.heldKeys = keys;
        typeof(PlayerMove).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(player, null);
    }
}
