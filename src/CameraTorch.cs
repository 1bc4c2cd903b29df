using UnityEngine;

/// <summary>
/// Scene-wide singleton that Main looks up in Start.
/// </summary>
public class CameraTorch : MonoBehaviour
{
    public static CameraTorch Instance;

    void Awake()
    {
        Instance = this;
    }
}
