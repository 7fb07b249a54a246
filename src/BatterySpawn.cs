/*
 * Spawns one battery copy per frame at a random position until battToSpawn have been spawned.
 */
using UnityEngine;

public class BatterySpawn : MonoBehaviour {
	public Transform batteryObj;
	public int battToSpawn;
	public Vector3 positionBat;
	public int batSpawned;
	public float lastSpawn;
	public int nextSpawn;
	// Use this for initialization
	void Start () {
		batSpawned = 0;
	}
	
	// Update is called once per frame
	void Update () {
			// batSpawned resets only in Start, so spawning stops once the target is reached; a
			// target of zero or less spawns nothing.
			if (batSpawned < battToSpawn) 
			{
				positionBat.x = UnityEngine.Random.Range (100f, 900f);
				positionBat.y = UnityEngine.Random.Range (.75f, 1.1f);
				positionBat.z = UnityEngine.Random.Range (100f, 900f);
				Instantiate (batteryObj,positionBat,Quaternion.Euler (-90,0,0) );
				batSpawned += 1;
			}
		}

	}
