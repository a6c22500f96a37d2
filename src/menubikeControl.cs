/*
 * Drives a GameObject along a fixed route of twelve Transforms. Each frame it turns toward the
 * current target and moves forward along its own facing. The float field number selects the
 * target: 1 aims at point1, 2 at point2, and so on up to 12. Once the object comes within one unit
 * of its target, number advances, and because Update checks the blocks top to bottom, the new
 * target can take effect in the same frame. After point12 the route jumps back to point5, so
 * points 1 to 4 are visited once and points 5 to 12 repeat without end.
 */
using UnityEngine;
using UnityEngine.UI;

public class menubikeControl : MonoBehaviour {

    /// <summary>
    /// Route targets in visiting order. Each must be assigned in the Inspector before its step is
    /// reached, because its position is read every frame while it is the target.
    /// </summary>
    public Transform point1;
    public Transform point2;
    public Transform point3;
    public Transform point4;
    public Transform point5;
    public Transform point6;
    public Transform point7;
    public Transform point8;
    public Transform point9;
    public Transform point10;
    public Transform point11;
    public Transform point12;
    /// <summary>
    /// Distance from this object to the current target, recomputed each frame. It is public, so it
    /// can be watched in the Inspector.
    /// </summary>
    public float distance;
    /// <summary>
    /// Units per second. At the default of 3 and 60 frames per second, the object moves 0.05 units
    /// per frame.
    /// </summary>
    public float moveSpeed = 3.0f;
    /// <summary>
    /// Scaled by deltaTime to give the Slerp fraction per frame. At 3 and 60 frames per second, t
    /// is 0.05, so each frame closes about 5% of the remaining angle to the target.
    /// </summary>
    public float rotationSpeed = 3.0f;
    /// <summary>
    /// Takes only the whole values 1 to 12, so the exact float comparisons in Update match
    /// reliably.
    /// </summary>
    public float number = 1;

	// Use this for initialization
	void Start () {
        // Resets the route to point1 at startup, overriding any value set in the Inspector.
        number = 1.0f;
        distance = 0.0f;       
	}
	
	// Update is called once per frame
	void Update () {
        if (number == 1.0f)
        {
            // Measured from the object's own position, so the thresholds below form a one-unit
            // radius around the point.
            distance = (point1.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point1.position - transform.position;
                // The turn is gradual, so the object curves toward the point instead of snapping
                // to it. LookRotation always gets a nonzero vector here, because the distance is
                // above 1.
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                // Movement follows the current facing, not the direct line to the target, so the
                // object travels along an arc while it is still turning.
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            // A distance of exactly 1.0 passes neither test, so on that frame the object neither
            // moves nor advances to the next target.
            if (distance < 1.0f)
            {
                number = 2.0f;
            }
        }
        // This is a separate if, not an else-if. When point1 is reached and number becomes 2, this
        // block runs in the same frame and starts moving toward point2 at once. Several points
        // that lie close together can be passed in a single frame this way.
        if (number == 2.0f)
        {
            distance = (point2.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point2.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 3.0f;
            }
        }
        if (number == 3.0f)
        {
            distance = (point3.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point3.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 4.0f;
            }
        }
        if (number == 4.0f)
        {
            distance = (point4.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point4.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 5.0f;
            }
        }
        if (number == 5.0f)
        {
            distance = (point5.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point5.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 6.0f;
            }
        }
        if (number == 6.0f)
        {
            distance = (point6.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point6.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 7.0f;
            }
        }
        if (number == 7.0f)
        {
            distance = (point7.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point7.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 8.0f;
            }
        }
        if (number == 8.0f)
        {
            distance = (point8.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point8.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 9.0f;
            }
        }
        if (number == 9.0f)
        {
            distance = (point9.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point9.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 10.0f;
            }
        }
        if (number == 10.0f)
        {
            distance = (point10.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point10.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 11.0f;
            }
        }
        if (number == 11.0f)
        {
            distance = (point11.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point11.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                number = 12.0f;
            }
        }
        if (number == 12.0f)
        {
            distance = (point12.position - transform.position).magnitude;
            if (distance > 1.0f)
            {
                var rotation = point12.position - transform.position;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(rotation), rotationSpeed * Time.deltaTime);
                transform.position += transform.forward * moveSpeed * Time.deltaTime;
            }
            if (distance < 1.0f)
            {
                // Goes back to point5 rather than point1. The point5 block sits above this one, so
                // the change only takes effect on the next frame, which loops points 5 through 12.
                number = 5.0f;
            }
        }
    }
}
