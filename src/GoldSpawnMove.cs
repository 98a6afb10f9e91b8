/*
 * Moves a spawned gold piece: it gets a random impulse, then accelerates toward the object tagged
 * GoldDestiPos while growing, and is destroyed on arrival, crediting gold and playing a coin
 * sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoldSpawnMove : MonoBehaviour
{
    Rigidbody rb;

    float xPos;
    float yPos;
    float speed;
    float scale;

    GameObject GoldDestiPos;

    Vector3 originalScale = new Vector3(0.5f, 0.5f, 0.5f);
    Vector3 destiScale = new Vector3(0.7f, 0.7f, 0.7f);

    private void Start()
    {
        xPos = Random.Range(-10f, 10f);
        yPos = Random.Range(-10f, 10f);

        rb = GetComponent<Rigidbody>();

        AddForce();

        GoldDestiPos = GameObject.FindGameObjectWithTag("GoldDestiPos");
    }

    void AddForce()
    {
        // xPos is negated, but since it is drawn from a range symmetric about zero, the horizontal
        // direction stays random either way.
        rb.AddForce(new Vector3(-(xPos), yPos, 0f), ForceMode.Impulse);
    }

    void Move()
    {
        // Speed grows per frame, not per second: after 60 frames it is 30 units per second, so
        // acceleration depends on frame rate.
        speed += 0.5f;
        scale++;
        transform.position = Vector3.MoveTowards(transform.position, GoldDestiPos.transform.position, speed * Time.deltaTime);
        // Scale is interpolated from the fixed originalScale each frame, not from the current
        // scale, and MoveTowards stops at destiScale. The gap is about 0.35, so at 60 fps it
        // reaches full size after roughly 21 frames.
        transform.localScale = Vector3.MoveTowards(originalScale, destiScale, scale * Time.deltaTime);
    }

    void Delete()
    {
        // Exact equality works because MoveTowards lands exactly on the target once it is within
        // one step.
        if (transform.position == GoldDestiPos.transform.position)
        {
            transform.localScale = new Vector3(1.7f, 1.7f, 1.7f);
            Destroy(gameObject, 0.05f);
        }
    }
    /// <summary>
    /// Runs on every destruction of this object, so gold is credited whenever it is destroyed, not
    /// only after arrival.
    /// </summary>
    void OnDestroy()
    {
        AudioManager.audioManager.EffectCoinPlay();
        // With goldBarMode 0 the touch reward is doubled; any other value adds nothing.
        if (DataCtrl.dataCtrl.goldBarMode == 1)
            DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.goldBarTouchReward;
        else if (DataCtrl.dataCtrl.goldBarMode == 0)
            DataCtrl.dataCtrl.gold += DataCtrl.dataCtrl.goldBarTouchReward * 2;
    }

    private void Update()
    {
        Move();
        Delete();
    }
}
