/*
 * Holds the shared life count as a static field starting at five.
 */
using UnityEngine;

public class Main : MonoBehaviour
{
    public static int lives = 5;
}
