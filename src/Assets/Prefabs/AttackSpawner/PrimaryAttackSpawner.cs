/*
 * Spawns primary attack waves from a prefab that Start loads from Resources, so Start must run
 * before SpawnWaves. SpawnWaves hands its arguments to a coroutine that emits the waves one at a
 * time, spaced by a delay in seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PrimaryAttackSpawner : MonoBehaviour
{
    /// <summary>
    /// When this list is non-empty, a wave step removes its first entry instead of creating a new
    /// instance.
    /// </summary>
    private List<GameObject> Waves = new List<GameObject>();
    private GameObject PrimaryWave;

    // Start is called before the first frame update
    void Start()
    {
        // If this prefab is missing or not yet loaded, Instantiate below receives null.
        PrimaryWave = Resources.Load("Player/Attacks/Primary/Prefab/PrimaryWave") as GameObject;
    }

    public void SpawnWaves(PlayerInfos.playerColors color, Vector3 position, Vector3 direction, int number, int delay, int size, int ally)
    {
        float lastfire = 0;
        for (int i = 0; i < number; i++)
        {
            lastfire = Time.time;
            
        }
        StartCoroutine(WaveSpawn(color, position, direction, number, delay, size, ally));
    }

    IEnumerator WaveSpawn(PlayerInfos.playerColors color, Vector3 position, Vector3 direction, int number, int delay, int size, int ally)
    {
        float lastfire = 0;
        GameObject bullet = new GameObject();
        bullet.SetActive(true);
        for (int i = 0; i < number; i++)
        {
            // Because lastfire starts at 0, the first wave waits until game time reaches delay.
            // For example, with delay 2 at Time.time 5 it fires at once, then every 2 seconds
            // after that.
            while (lastfire + delay > Time.time)
            {
                yield return null;
            }
            lastfire = Time.time;
            if(Waves.Count > 0)
            {
                Waves.Remove(Waves[0]);
            }
            else
            {
                Instantiate(PrimaryWave, position, Quaternion.identity);
            }
            
        }
    }
}
