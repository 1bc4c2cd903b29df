/*
 * Runs the active level's laser gun. LoadLevel activates an entry of levels and stores its Weapon
 * in activeGunScript; Shoot and the SwitchColor methods forward to that Weapon, play a random
 * levelSound clip when the laser is on, and highlight one of colorButtons. CloseLevel turns the
 * laser off, resets the color to blue and hands control back to SelectLevel. Instance is set in
 * Awake so Weapon and SelectLevel can reach this object, and laserActive mirrors whether the laser
 * sprite is shown.
 */
using UnityEngine;

public class Main : MonoBehaviour
{
    public static Main Instance;

    public GameObject[] levels;
    public GameObject activeLevel;
    public int levelIndex = 0;
    public Weapon activeGunScript;

    public AudioClip[] levelSound;
    public AudioClip reloadSound;
    public AudioClip changeColorSound;

    public GameObject currentEffect;
    public UI2DSprite[] colorButtons;
    public UI2DSprite powerButtonSprite;
    public Sprite onSprite;
    public Sprite offSprite;

    CameraTorch torchScript;

    bool torchActive = false;
    public bool laserActive = false;

    void Awake()
    {
        Instance = this;
    }

    // Use this for initialization
    void Start ()
    {
        torchScript = CameraTorch.Instance;
    }
	
	// Update is called once per frame
	void Update ()
    {
    }

    public void Shoot()
    {
        if (laserActive == false)
        {
            // Random.Range with int bounds excludes the upper bound, so any clip index from 0 to
            // Length-1 can play; levelSound needs at least one clip.
            SoundPlayer.Instance.PlaySound(levelSound[UnityEngine.Random.Range(0, levelSound.Length)]);
            activeGunScript.LaserActive(true);
            laserActive = true;
        }
        else if (laserActive == true)
        {
            activeGunScript.LaserActive(false);
            laserActive = false;
        }
    }

    public void SwitchColorBlue()
    {
        activeGunScript.SetColorBlue();

        if(laserActive == true)
        {
            SoundPlayer.Instance.PlaySound(levelSound[UnityEngine.Random.Range(0, levelSound.Length)]);
        }

        // Button indices follow these methods: 0 blue, 1 green, 2 red, 3 yellow, 4 white, so
        // colorButtons needs those five in that order.
        ResetColorButtons(0);
    }

    public void SwitchColorGreen()
    {
        activeGunScript.SetColorGreen();
        
        if (laserActive == true)
        {
            SoundPlayer.Instance.PlaySound(levelSound[UnityEngine.Random.Range(0, levelSound.Length)]);
        }
        
        ResetColorButtons(1);
    }

    public void SwitchColorRed()
    {
        activeGunScript.SetColorRed();

        if (laserActive == true)
        {
            SoundPlayer.Instance.PlaySound(levelSound[UnityEngine.Random.Range(0, levelSound.Length)]);
        }
        
        ResetColorButtons(2);
    }

    public void SwitchColorYellow()
    {
        activeGunScript.SetColorYellow();
                
        if (laserActive == true)
        {
            SoundPlayer.Instance.PlaySound(levelSound[UnityEngine.Random.Range(0, levelSound.Length)]);
        }

        ResetColorButtons(3);
    }

    public void SwitchColorWhite()
    {
        activeGunScript.SetColorWhite();

        if (laserActive == true)
        {
            SoundPlayer.Instance.PlaySound(levelSound[UnityEngine.Random.Range(0, levelSound.Length)]);
        }
        
        ResetColorButtons(4);
    }

    /// <summary>
    /// levelIndex must be valid in levels, and that level needs a Weapon component. Time.timeScale is
    /// reset to 1 here.
    /// </summary>
    public void LoadLevel(int levelIndex)
    {
        this.levelIndex = levelIndex;
        Time.timeScale = 1;
        activeLevel = levels[levelIndex];
        activeLevel.SetActive(true);
        activeGunScript = activeLevel.GetComponent<Weapon>();
        // Each level opens blue; CloseLevel resets the highlighted button to index 0 to match.
        activeGunScript.SetColorBlue();
    }

    public void CloseLevel()
    {
        activeGunScript.SetColorBlue();
        ResetColorButtons(0);
        activeGunScript.LaserActive(false);
        // Cleared along with the laser so the next Shoot turns it on again rather than off.
        laserActive = false;
        SelectLevel.Instance.ShowLevelSelect();
        activeLevel.SetActive(false);
    }

    void ResetColorButtons(int index)
    {
        // All buttons go gray, then the chosen one goes white; for example, index 2 leaves only
        // the red button white.
        foreach (UI2DSprite sp in colorButtons)
        {
            sp.color = Color.gray;
        }

        colorButtons[index].color = Color.white;
    }

}
