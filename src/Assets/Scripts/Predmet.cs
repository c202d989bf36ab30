/*
 * Carries an item's stress amount and lets the item destroy its own game object.
 */
using UnityEngine;

public class Predmet : MonoBehaviour
{
    public float hodnota_stresu;

    public void zničiť(){
        Destroy(gameObject);
    }
}
