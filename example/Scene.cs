/*
 * Builds the scene for Program and the tests: every object goes through Add, which records it, so
 * the returned list fixes the order Awake and Start are sent in and is what Program searches by
 * name. Singletons come first, then the three containers, five colour buttons, and six each of
 * previews, levels and beams.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads the scene in code, as the engine does: builds the objects, sets the fields that the
/// scripts read, then sends Awake and then Start to every object in the order they were built.
/// </summary>
public static class Scene
{
    /// <summary>
    /// Order matters: indexes 0 to 4 feed the blue, green, red, yellow and white sprite fields
    /// below, and index 0 names the button that starts lit.
    /// </summary>
    static readonly string[] colors = { "blue", "green", "red", "yellow", "white" };

    public static List<GameObject> Load()
    {
        List<GameObject> objects = new List<GameObject>();

        GameObject Add(string name, bool active = true)
        {
            GameObject gameObject = new GameObject(name);
            gameObject.SetActive(active);
            objects.Add(gameObject);
            return gameObject;
        }

        Add("Menu").AddComponent<Menu>();
        GameObject soundPlayer = Add("SoundPlayer");
        soundPlayer.AddComponent<AudioSource>();
        soundPlayer.AddComponent<SoundPlayer>();
        Add("CameraTorch").AddComponent<CameraTorch>();
        Main main = Add("Main").AddComponent<Main>();
        SelectLevel selectLevel = Add("SelectLevel").AddComponent<SelectLevel>();

        selectLevel.mainMenuContainer = Add("MainMenuContainer");
        selectLevel.levelSelectContainer = Add("LevelSelectContainer");
        selectLevel.gameContainer = Add("GameContainer");

        Sprite[] sprites = new Sprite[colors.Length];
        main.colorButtons = new UI2DSprite[colors.Length];
        for (int i = 0; i < colors.Length; i++)
        {
            sprites[i] = new Sprite { name = colors[i] };
            main.colorButtons[i] = Add(colors[i]).AddComponent<UI2DSprite>();
            // Lit means white: only the blue button starts white and the rest gray, which is how
            // Program and the tests find the selected colour.
            main.colorButtons[i].color = i == 0 ? Color.white : Color.gray;
        }

        main.levelSound = new[] { new AudioClip { name = "laser1" }, new AudioClip { name = "laser2" } };
        selectLevel.levels = new GameObject[6];
        main.levels = new GameObject[6];
        for (int i = 0; i < 6; i++)
        {
            // Previews, levels and beams start inactive; Preview n, Level n and Beam n all sit at
            // index n-1.
            selectLevel.levels[i] = Add("Preview" + (i + 1), false);
            main.levels[i] = Add("Level" + (i + 1), false);
            Weapon weapon = main.levels[i].AddComponent<Weapon>();
            weapon.blueSprite = sprites[0];
            weapon.greenSprite = sprites[1];
            weapon.redSprite = sprites[2];
            weapon.yellowSprite = sprites[3];
            weapon.whiteSprite = sprites[4];
            weapon.laserSprite = Add("Beam" + (i + 1), false).AddComponent<UI2DSprite>();
        }

        // SendMessage ignores activeSelf, so inactive levels and beams get Awake and Start too;
        // every Awake runs before any Start, so singletons set in Awake are in place for each
        // Start.
        objects.ForEach(gameObject => gameObject.SendMessage("Awake"));
        objects.ForEach(gameObject => gameObject.SendMessage("Start"));
        return objects;
    }
}
