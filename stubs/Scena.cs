// The start: does Unity's part outside Unity. Builds the scene, calls the scripts' Start, Update and
// OnCollisionStay2D, and throws an item at the bubble for each argument.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

static class Scena
{
    static void Main(string[] args)
    {
        var vedúci = new HernýVedúci { KoniecHry = new GameObject(), kryt = new Animator() };
        vedúci.KoniecHry.SetActive(false);
        var bublina = new Bublina { _stressomer = new Slider(), animator = new Animator(), poškodenie = new AudioSource(),
            normal = new AudioSource(), _tras = new Trasenie(), vedúci = vedúci };
        bublina.animator.prechody["praskla"] = "vybuch_anim ";
        MonoBehaviour[] skripty = { vedúci, bublina, bublina._tras };
        foreach (var s in skripty) s.SendMessage("Start");
        Time.deltaTime = 0.1f;
        foreach (var a in args)
        {
            GameObject predmet = float.TryParse(a, CultureInfo.InvariantCulture, out var h)
                ? new Predmet { hodnota_stresu = h, tag = "Predmet" } : new GameObject();
            predmet.transform.position = bublina.transform.position + Vector3.UnitX;
            bublina.SendMessage("OnCollisionStay2D", new Collision2D { gameObject = predmet });
            for (int i = 0; i < 10; i++)
            {
                foreach (var s in skripty) s.SendMessage("Update");
                // Advances each coroutine one step per frame whatever it yields, unlike Unity,
                // which waits out yielded instructions such as WaitForSeconds.
                foreach (var s in skripty) s.rutiny.RemoveAll(r => !r.MoveNext());
            }
            Console.WriteLine($"{a}: stres {Math.Round(bublina._stressomer.value)}");
        }
    }
}
