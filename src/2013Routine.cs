/*
 * Serializable holder for two text lines, with an empty Main method.
 */
using UnityEngine;

[System.Serializable]
public class localizeMissions {

    public string line1;
    public string line2;

    public virtual void Main() {


    }


}
