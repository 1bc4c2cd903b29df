using System;
using System.Collections.Generic;
using UnityEngine;

// Does the engine's part: loads the scene, then sends each typed "<object> <handler>" line to
// that object as its button would, and prints what the screen shows after loading and each line.
List<GameObject> objects = Scene.Load();
Console.WriteLine(Screen());
string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    try
    {
        objects.Find(gameObject => gameObject.name == words[0]).SendMessage(words[1]);
    }
    catch (Exception e)
    {
        Console.WriteLine("error: " + e.Message);
    }
    Console.WriteLine(Screen());
}

static string Screen()
{
    string screen = $"{Menu.Instance.state}: preview {Shown(SelectLevel.Instance.levels)}, level {Shown(Main.Instance.levels)}";
    Weapon weapon = Main.Instance.activeGunScript;
    if (weapon != null)
    {
        UI2DSprite lit = Array.Find(Main.Instance.colorButtons, button => button.color == Color.white);
        string beam = weapon.laserSprite.gameObject.activeSelf ? "on" : "off";
        screen += $", beam {beam} {weapon.laserSprite.sprite2D.name}, lit {lit.gameObject.name}";
    }
    return screen;
}

static int Shown(GameObject[] gameObjects)
{
    return Array.FindIndex(gameObjects, gameObject => gameObject.activeSelf) + 1;
}
