/*
 * Two enumerations that select a joystick's active axes and its type.
 */
using UnityEngine;

public enum AxisOptions { Both, Horizontal, Vertical };
public enum JoystickType { Fixed, Floating, Dynamic };
