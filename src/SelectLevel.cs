/*
 * Shows one level preview at a time from levels and steps through them with wraparound. LoadLevel
 * passes levelIndex to Main.LoadLevel, so entries here must line up by index with Main.levels.
 * ShowLevelSelect and CloseLevelSelect set Menu.Instance.state and swap the select and game
 * containers, and Start opens the select screen.
 */
using UnityEngine;

public class SelectLevel : MonoBehaviour {

    public static SelectLevel Instance;

    public GameObject mainMenuContainer;
    public GameObject levelSelectContainer;
    public GameObject gameContainer;

    public GameObject[] levels;
    public int levelIndex = 0;
    public int maxLevelIndex;
    public int prevLevelIndex = 0;

    // Use this for initialization
    void Awake ()
    {
        Instance = this;
        // levels needs at least one entry, since levels[0] is shown here; with six levels
        // maxLevelIndex is 5.
        maxLevelIndex = levels.Length - 1;
        levels[0].SetActive(true);
    }
	
	void Start ()
    {
        ShowLevelSelect();
    }

    // Update is called once per frame
    void Update ()
    {
	
	}

    public void SwitchLeft()
    {
        prevLevelIndex = levelIndex;

        if (levelIndex == 0)
        {
            // Wraps from the first level to the last, for example from 0 to 5 with six levels.
            levelIndex = maxLevelIndex;
        }
        else
        {
            levelIndex--;
        }

        levels[levelIndex].SetActive(true);
        levels[prevLevelIndex].SetActive(false);
    }

    public void SwitchRight()
    {
        prevLevelIndex = levelIndex;
        
        levels[levelIndex].SetActive(false);
        if (levelIndex == maxLevelIndex)
        {
            // Past the last level the carousel returns to index 0.
            levelIndex = 0;
        }
        else
        {
            levelIndex++;
        }

        levels[levelIndex].SetActive(true);
        levels[prevLevelIndex].SetActive(false);
    }

    public void ShowLevelSelect()
    {
        Menu.Instance.state = MenuState.LevelSelect;
        levelSelectContainer.SetActive(true);
        gameContainer.SetActive(false);
    }

    public void CloseLevelSelect()
    {
        Menu.Instance.state = MenuState.Game;
        levelSelectContainer.SetActive(false);
        gameContainer.SetActive(true);
    }
    
    public void LoadLevel()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(levelIndex);
    }

    /// <summary>
    /// These fixed loaders skip the carousel and pass indices 0 to 5, so Main.levels needs six
    /// entries for all of them to work.
    /// </summary>
    public void LoadLevel1()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(0);
    }

    public void LoadLevel2()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(1);
    }

    public void LoadLevel3()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(2);
    }

    public void LoadLevel4()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(3);
    }

    public void LoadLevel5()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(4);
    }

    public void LoadLevel6()
    {
        CloseLevelSelect();
        Main.Instance.LoadLevel(5);
    }
}
