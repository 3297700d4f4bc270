/*
 * Defines a Unity component with an empty constructor and an empty Main method, so it adds no
 * behaviour of its own.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;
using Boo.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class RandomLevel01 : MonoBehaviour
{
    public RandomLevel01()
    {
    }

    public virtual void Main()
    {
    }
}
