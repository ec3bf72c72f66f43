/*
 * A Unity component that only holds a default sprite for other scripts.
 */
using UnityEngine;

public class blockImageControl : MonoBehaviour
{
    public Sprite SpriteDefault;
}
