// The start: plays the engine's part. Each line of standard input names the key pressed in one frame.
using System;
using UnityEngine;

public static class Host
{
    public static void Main()
    {
        SuperShoot script = new SuperShoot();
        while ((Input.pressedKey = Console.ReadLine()) != null)
        {
            script.Update();
        }
    }
}
