/*
 * Flies a spawned gem toward the object tagged GemDestiPos while enlarging it, destroys it on
 * arrival, and credits 2 gems when the object is destroyed.
 */
using UnityEngine;

public class GemSpawnMove : MonoBehaviour
{
    private float speed;
    private float scale;
    Vector3 originalScale = new Vector3(1f, 1f, 1f);
    Vector3 destiScale = new Vector3(2.5f, 2.5f, 2.5f);
    private GameObject GemDestiPos;

    void Start()
    {
        GemDestiPos = GameObject.FindGameObjectWithTag("GemDestiPos");
    }

    private void Move()
    {
        speed += 0.5f;
        // Both values grow each frame, so movement accelerates; the scale step is always measured
        // from originalScale, so size depends only on the current scale value.
        scale += 1f;

        transform.position = Vector3.MoveTowards(transform.position, GemDestiPos.transform.position, speed * Time.deltaTime);
        transform.localScale = Vector3.MoveTowards(originalScale, destiScale, scale * Time.deltaTime);

    }

    private void Delete()
    {
        if (transform.position == GemDestiPos.transform.position)
        {
            transform.localScale = new Vector3(2, 2, 2);
            Destroy(gameObject, 0.05f);
        }
    }

    private void OnDestroy()
    {
        DataCtrl.dataCtrl.gem += 2;
    }

    void Update()
    {
        Move();
        Delete();
    }
}
