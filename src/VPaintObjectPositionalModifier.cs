/*
 * Delegate that maps a UnityEngine Color and a float distance to a new Color.
 */
using UnityEngine;

public delegate Color VPaintObjectPositionalModifier(Color color, float distance);
