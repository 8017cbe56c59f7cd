/*
 * Loads the Resources asset named by area asynchronously on the first trigger entry, then
 * instantiates it once.
 */
using UnityEngine;
using System.Collections;

public class CreateFitnessClubPrefab : MonoBehaviour {

	public string area;
	bool loaded;

    IEnumerator InstantiateAreasAsync()
    {
        var r = Resources.LoadAsync(area);
        while (!r.isDone)
            yield return null;
        Instantiate ((GameObject)r.asset);
    }

    void OnTriggerEnter (Collider col){
		if (!loaded){
			// Set before the load starts, so triggers during the load don't start another.
			loaded = true;
			StartCoroutine(InstantiateAreasAsync());
		}
	}
}
