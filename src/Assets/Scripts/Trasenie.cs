/*
 * For the seconds set by zatras, jitters the object each frame by up to 0.1 units in x and y
 * around its Start position.
 */
using UnityEngine;

public class Trasenie : MonoBehaviour
{
    private Vector3 pokojnaPozicia;
    private float zostava = 0;

    void Start()
    {
        pokojnaPozicia = transform.position;
    }

    void Update()
    {
        // Resetting first stops the offsets from adding up and leaves the object at rest once the
        // time runs out.
        transform.position = pokojnaPozicia;
        if (zostava > 0){
            transform.position += new Vector3(Random.Range(-0.1f,0.1f), Random.Range(-0.1f,0.1f), 0);
            zostava -= Time.deltaTime;
        }
    }

    public void zatras(float čas){
        zostava = čas;
    }
}
