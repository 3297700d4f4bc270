/*
 * Logs the device acceleration each frame, plus the tilt angle in radians from
 * atan(x/sqrt(y²+z²)).
 */
using UnityEngine;

[System.Serializable]
public class gyroTest : MonoBehaviour {

public float accX;
public float accY;
public float accZ;


public void Update(){

accX=Input.acceleration.x;
accY=Input.acceleration.y;
accZ=Input.acceleration.z;

print(Input.acceleration);

print(Mathf.Atan(accX/Mathf.Sqrt(accY*accY+accZ*accZ)));

}

}
