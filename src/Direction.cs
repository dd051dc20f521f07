using UnityEngine;

/// <summary>
/// An enum that represents the direction of motion
/// so that an object can traverse along the x or y axis.
/// </summary>

// The direction of motion along an axis.
public enum Direction { NOT_SET, HORIZONTAL, VERTICAL };
