// Stand-in for NGUI's sprite widget, which no registry serves: only the members that src/ uses.
using UnityEngine;

public class UI2DSprite : MonoBehaviour
{
    public Color color = Color.white;
    public Sprite sprite2D;
}
