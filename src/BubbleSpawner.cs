/*
 * Spawns copies of a bubble prefab at a random x along y = -8, and plays the background music once
 * at start. The spawn cooldown shrinks as play time grows: each frame, Update first recomputes the
 * cooldown from total elapsed time, then advances the spawn timer.
 */
using UnityEngine;

public class BubbleSpawner : MonoBehaviour
{
    [SerializeField] private float gameTimer = 0;
    [SerializeField] private float timer;
    [SerializeField] private GameObject bubble;
    [SerializeField] SpriteRenderer srBubble;
    private float spawnCooldown;
    public AudioClip BGM;
    AudioSource audioSource;

    private void Awake()
    {
        // Fetched in Awake so the AudioSource is ready before Start plays the music.
        audioSource = GetComponent<AudioSource>();
    }
    void Start()
    {
        spawnCooldown = 2f;
        audioSource.PlayOneShot(BGM, 0.3f);
    }

    // Update is called once per frame
    void Update()
    {
        MoreBubbles();
        timer += Time.deltaTime;
        if (timer > spawnCooldown)
        {
            // Any overshoot past the cooldown is dropped.
            timer = 0f;
            SpawnBubble(bubble);
        }
    }
    void SpawnBubble(GameObject bubble)
    {
        float randomX = Random.Range(-8.5f, 8.5f);
        Vector2 position = new Vector2 (randomX , -8);
        Instantiate(bubble, position, Quaternion.identity);
    }
    private void MoreBubbles()
    {
        gameTimer += Time.deltaTime;

        // Every 5 seconds, increase spawn speed by 0.1 seconds (up to 0.5 second cooldown )
        if (gameTimer >= 5)
        {
            int intervals = Mathf.FloorToInt(gameTimer / 5 ); // Number of 5-second intervals passed
            // After 12 seconds there are 2 intervals, so the cooldown is 1.8. From 75 seconds on
            // it stays at 0.5.
            spawnCooldown = Mathf.Max(0.5f, 2 - (intervals * 0.1f));
        }
        Debug.Log(spawnCooldown);
    }
}
