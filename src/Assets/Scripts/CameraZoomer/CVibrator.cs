/*
 * Rocks an object's rotation around its starting Euler angles, with each axis whose limit is above
 * zero swinging within plus or minus that limit; the swing is scaled by distance to the main
 * camera, from none at minDistance to full at maxDistance.
 */
using UnityEngine;

public class CVibrator : MonoBehaviour {

    public Vector3 ShakeLimit;
    public float ShakeSpeed, minDistance, maxDistance;
    Vector3 originalrot, shakeOffset;
    float multiplyer;

    // Use this for initialization
    void Start () {
        // maxDistance divides the distance below, so a zero value is replaced by 1.
        if (maxDistance == 0) {
            maxDistance = 1.0f;
            Debug.LogError ("ERROR: maxDistance is ZERO !!");
        }
        originalrot = transform.eulerAngles;
    }
	
	// Update is called once per frame
	void Update () {
        
        if (ShakeLimit.x > 0) {
            shakeOffset.x =  Mathf.PingPong( Time.time * ShakeSpeed , ShakeLimit.x*2f) - ShakeLimit.x;
        }

        if (ShakeLimit.y > 0) {
            shakeOffset.y =  Mathf.PingPong( Time.time * ShakeSpeed , ShakeLimit.y*2f) - ShakeLimit.y;
        }

        if (ShakeLimit.z > 0) {
            shakeOffset.z =  Mathf.PingPong( Time.time * ShakeSpeed , ShakeLimit.z*2f) - ShakeLimit.z;
        }

        float d = Vector3.Distance(transform.position, Camera.main.transform.position);

        // With minDistance 2 and maxDistance 10, d 6 gives 0.6 - 0.2 = 0.4; closer than 2 clamps
        // to 0.
        multiplyer = (d/maxDistance) - (minDistance/maxDistance) ;
        multiplyer = Mathf.Clamp01(multiplyer);

        transform.eulerAngles = originalrot + (shakeOffset * multiplyer);

    }
}
