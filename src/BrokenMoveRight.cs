/*
 * Mirrors the left-moving fragment. On spawn it gets a random impulse up and to the right with the
 * opposite spin. Its removal is then scheduled after 2 seconds, or after a ThingLv-based time when
 * isBrokenPartsRemain is 1. It is removed immediately on touching an object tagged DestroyBox.
 */
using UnityEngine;

public class BrokenMoveRight : MonoBehaviour
{
    Rigidbody rb;
    float xPos;
    float yPos;
    int implse;


    void Start()
    {
        // The horizontal impulse lies between 0.5 and 2 and the vertical one between 5 and 7; both
        // stay positive in AddForce, so the fragment flies up and to the right.
        xPos = Random.Range(0.5f, 2.0f);
        yPos = Random.Range(5.0f, 7.0f);
        rb = GetComponent<Rigidbody>();
        AddForce();
        Destroy();
    }

    void AddForce()
    {
        rb.AddForce(new Vector3(xPos, yPos, 0), ForceMode.Impulse);
        // Positive torque about the z axis spins this fragment the opposite way to the left-moving
        // one.
        rb.AddTorque(Vector3.forward * 1000000f, ForceMode.Impulse);

    }

    /// <summary>
    /// This parameterless Destroy is the class's own method; the two-argument calls inside it go to
    /// Unity's Object.Destroy.
    /// </summary>
    void Destroy()
    {
        // Values of isBrokenPartsRemain other than 0 and 1 schedule no timed removal.
        if (DataCtrl.dataCtrl.isBrokenPartsRemain == 0)
        {
            Destroy(gameObject, 2);
        }
        else if (DataCtrl.dataCtrl.isBrokenPartsRemain == 1)
        {
            // Same table as the left fragment: level 1 keeps parts for 10 seconds and level 10 for
            // 3. A ThingLv outside 1 to 10 keeps the last value written to the shared DataCtrl
            // field.
            switch (DataCtrl.dataCtrl.ThingLv)
            {
                case 1:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 10;
                    break;
                case 2:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 9;
                    break;
                case 3:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 8;
                    break;
                case 4:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 8;
                    break;
                case 5:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 7;
                    break;
                case 6:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 7;
                    break;
                case 7:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 6;
                    break;
                case 8:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 5;
                    break;
                case 9:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 4;
                    break;
                case 10:
                    DataCtrl.dataCtrl.brokenPartsRemainTime = 3;
                    break;
            }
            Destroy(gameObject, DataCtrl.dataCtrl.brokenPartsRemainTime);
        }
    }
    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "DestroyBox")
        {
            Destroy(gameObject);
        }
    }
}
