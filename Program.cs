// Does the engine's part: starts the spawner, asks it for waves and runs frames.
using System.Reflection;
using UnityEngine;

var spawner = new PrimaryAttackSpawner();
typeof(PrimaryAttackSpawner).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(spawner, null);
spawner.SpawnWaves(default, new Vector3(), new Vector3(), int.Parse(args[0]), int.Parse(args[1]), 1, 0);
while (true)
{
    System.Console.WriteLine($"{Time.time}s: {Object.Spawned.Count} waves");
    if (MonoBehaviour.Coroutines.Count == 0)
    {
        break;
    }
    Time.time += 0.5f;
    MonoBehaviour.Coroutines.RemoveAll(routine => !routine.MoveNext());
}
