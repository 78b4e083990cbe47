using UnityEngine;
using System;
using UnityEngine.EventSystems;

[Serializable]
public enum ControlState                            // the different control modes that can be in effect
{
    WaitingForFirstTouch,
    WaitingForSecondTouch,
    MovingCharacter,
    WaitingForMovement,
    ZoomingCamera,
    RotatingCamera,
    WaitingForNoFingers
}
