/*
 * Empty MonoBehaviour component that declares no fields or behaviour.
 */
using UnityEngine;
using DigitalRuby.Tween;
using UnityEngine.Events;

public class UIController : MonoBehaviour
{
}
