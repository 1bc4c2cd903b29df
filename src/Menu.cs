using UnityEngine;

/// <summary>
/// Holds which menu the scene shows. SelectLevel sets the state.
/// </summary>
public class Menu : MonoBehaviour
{
    public static Menu Instance;

    public MenuState state;

    void Awake()
    {
        Instance = this;
    }
}
