/*
 * Declares an empty MonoBehaviour component with no fields or methods.
 */
using UnityEngine;
using System;

[Serializable]
public class KeyBoardManager : MonoBehaviour
{
}
