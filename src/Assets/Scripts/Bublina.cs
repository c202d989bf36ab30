/*
 * Moves a bubble toward random points, with speed rising as its stress rises, and reacts to
 * touching objects tagged "Predmet" by adding their stress value, knocking the bubble back,
 * shaking via _tras and destroying the object. Stress decays slowly each frame and is clamped at
 * zero. Once it reaches 0.99, the KoniecHry coroutine marks the bubble dead, plays the burst
 * animation and then asks vedúci to end the game.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Bublina : MonoBehaviour
{
    public Trasenie _tras;
    public float stavStresu;
    public float rychlost;
    public Slider _stressomer;
    public Animator animator;

    private Vector3 cielPohybu;
    public HernýVedúci vedúci;
    public float odhodená = 0;
    public Vector3 odhodená_smer;
    public bool mrtva = false;

    public AudioSource poškodenie;
    public AudioSource normal;

    void Start()
    {
        stavStresu = 0.5f;
        animator.SetFloat("stavStresu",stavStresu);
        NahodnyBodPohybu();

        _stressomer.maxValue = 100;
        _stressomer.value = stavStresu;
        _stressomer.minValue = 0;
        
    }

    // Update is called once per frame
    void Update()
    {   
       
       
        // A dead bubble ignores movement, decay and collisions, so the game-over path runs only
        // once.
        if (mrtva) return;

        if (odhodená > 0){
            // Knockback speed is 8 times the time left, so it starts at 2.4 units per second from
            // 0.3 and fades to zero.
            transform.position += odhodená_smer.normalized *8*odhodená* Time.deltaTime;
            odhodená -= Time.deltaTime;
            return;
        }
        transform.position= Vector3.MoveTowards(transform.position, cielPohybu,rychlost*Time.deltaTime);
        if (Vector3.Distance( transform.position, cielPohybu )<0.1f){
            NahodnyBodPohybu();
        }
        // Decay is 0.01 per second, so stress falls from 0.5 to 0 in 50 seconds if nothing is hit.
        stavStresu -= Time.deltaTime*0.01f;
        if (stavStresu < 0){
            stavStresu =0;
        }
        obnov_stav_stresu();

    }

    public void obnov_stav_stresu(){
        // Speed is 0.5 plus stavStresu: 0.5 stress gives 1.0; from 1 upward it is set to 0.
        rychlost =0.5f+0.1f*(stavStresu*10);
        if (stavStresu >=1){
            rychlost =0;
        }
        _stressomer.value = stavStresu*100;

        if (stavStresu >= 0.99f){
            print("konic hry");
            StartCoroutine(KoniecHry());
        }
     

        
    }

    void NahodnyBodPohybu()
    {
    // Generate a random position within the boundaries
    cielPohybu = new Vector3(Random.Range(-2,2), Random.Range(-2,2), 0);
    }

    private void OnCollisionStay2D(Collision2D collision) {
        if (mrtva) return;
        
        if (collision.gameObject.CompareTag("Predmet")){
            odhodená =0.3f;
            odhodená_smer = transform.position- collision.transform.position;
            _tras.zatras(0.1f);
            Predmet predmet = collision.gameObject.GetComponent<Predmet>();
            stavStresu += predmet.hodnota_stresu;
            if (predmet.hodnota_stresu <0){
                normal.Play();
                animator.SetTrigger("zen");
            }else{
                poškodenie.Play();
            }
            predmet.zničiť();

            // Only the lower bound is clamped; positive hits can push stress above 1.
            if (stavStresu < 0){
                stavStresu =0;
            }

            animator.SetFloat("stavStresu",stavStresu);

            obnov_stav_stresu();
        }
        
            
        
    }
    public IEnumerator KoniecHry(){
        mrtva = true;
        animator.SetTrigger("praskla");
        while(!animator.GetCurrentAnimatorStateInfo(0).IsName("vybuch_anim ")){
            yield return null;
        }
        vedúci.ukončenie_hry();
    }
   
   


    

}
