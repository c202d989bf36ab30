/*
 * Plays the cover's "odkry" animation on start and shows the game-over object when the bubble
 * calls ukončenie_hry.
 */
using UnityEngine;

public class HernýVedúci : MonoBehaviour
{
    public GameObject KoniecHry;
    public Animator kryt;
    void Start()
    {   

        print("koniec kry");
        kryt.SetTrigger("odkry");
    }



    public void ukončenie_hry(){
        print("Koniec hry");
        KoniecHry.SetActive(true);
    }
    
   
}
