/*
 * Colors and shows the laser of one level's gun: each SetColor method swaps laserSprite's sprite
 * to one of five assigned sprites, and LaserActive shows or hides laserSprite's GameObject. Main
 * calls these on the Weapon of the loaded level.
 */
using UnityEngine;

public class Weapon : MonoBehaviour
{
    public bool isPressed = false;
    public Sprite blueSprite;
    public Sprite greenSprite;
    public Sprite redSprite;
    public Sprite yellowSprite;
    public Sprite whiteSprite;

    public GameObject blueEffect;
    public GameObject greenEffect;
    public GameObject redEffect;

    Main main;

    public UI2DSprite laserSprite;

    void Awake()
    {
        // Reads Main.Instance, which is still null here if this Awake runs before Main's.
        main = Main.Instance;
    }

    // Use this for initialization
    void Start ()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {
    }

    public void SetColorBlue()
    {
        laserSprite.sprite2D = blueSprite;
    }

    public void SetColorGreen()
    {
        laserSprite.sprite2D = greenSprite;
    }

    public void SetColorRed()
    {
        laserSprite.sprite2D = redSprite;
    }

    public void SetColorYellow()
    {
        laserSprite.sprite2D = yellowSprite;
    }

    public void SetColorWhite()
    {
        laserSprite.sprite2D = whiteSprite;
    }

    public void LaserActive(bool flag)
    {
        laserSprite.gameObject.SetActive(flag);
    }
}
