/*
 * Runs the spawner without Unity, steps its coroutines in half-second simulated ticks until none
 * remain, then prints the time and how many spawns were recorded at x = 1.
 */
using System.Reflection;
using UnityEngine;

var spawner = new PrimaryAttackSpawner();
typeof(PrimaryAttackSpawner).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(spawner, null);
spawner.SpawnWaves(default, new Vector3 { x = 1 }, new Vector3(), int.Parse(args[0]), int.Parse(args[1]), 1, 0);
while (MonoBehaviour.Coroutines.Count > 0)
{
    Time.time += 0.5f;
    // A routine whose MoveNext returns false has finished and is dropped; the rest advance one
    // step.
    MonoBehaviour.Coroutines.RemoveAll(routine => !routine.MoveNext());
}
System.Console.WriteLine($"{Time.time}s: {Object.Spawned.FindAll(wave => wave.x == 1).Count} waves at x = 1");
