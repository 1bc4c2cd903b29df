using UnityEngine;

/// <summary>
/// Plays clips through the AudioSource on its own GameObject.
/// </summary>
public class SoundPlayer : MonoBehaviour
{
    public static SoundPlayer Instance;

    AudioSource audioSource;

    void Awake()
    {
        Instance = this;
        audioSource = GetComponent<AudioSource>();
    }

    public void PlaySound(AudioClip clip)
    {
        audioSource.PlayOneShot(clip);
    }
}
