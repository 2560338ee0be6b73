/*
 * Moves the object in local X and Z by the input axes, clamps its world height to the
 * minvec–maxvec box, and wraps X and Z to the box's opposite side when they leave it.
 */
using UnityEngine;

public class FlyCam : MonoBehaviour {

    public Vector3 minvec, maxvec;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));
        Vector3 tmp = transform.position;

        tmp.y = Mathf.Clamp(transform.position.y, minvec.y, maxvec.y);
        if (tmp.x > maxvec.x) {
            tmp.x = minvec.x;
        }
        if (tmp.x < minvec.x) {
            tmp.x = maxvec.x;
        }

        if (tmp.z > maxvec.z) {
            tmp.z = minvec.z;
        }
        if (tmp.z < minvec.z) {
            tmp.z = maxvec.z;
        }


        transform.position = tmp;

    }

    void OnDrawGizmosSelected() {
        
        Gizmos.color = Color.green;
        // The box is centred midway between the corners and sized by their difference.
        Gizmos.DrawWireCube((maxvec+minvec)*0.5f,maxvec-minvec);


    }
}
