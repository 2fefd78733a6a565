/*
 * Adds nothing to Joystick, so it uses the base behaviour unchanged.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class FixedJoystick : Joystick
{

}
