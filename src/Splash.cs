/*
 * Fades the attached Image toward To, loads the next build-order scene after Transition seconds,
 * and reloads the current scene while R is held.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Splash : MonoBehaviour
{
    public Color To;
    public float Transition = 6.0f;

    void Start()
    {
        StartCoroutine("Play");
        // Alpha fades too, since useAlpha is true.
        GetComponent<Image>().CrossFadeColor(To, 2.0f, false, true);
    }

    void Update()
    {
        if (Input.GetKey(KeyCode.R))
        {
            Application.LoadLevel(Application.loadedLevel);
        }
    }

    IEnumerator Play()
    {
        yield return new WaitForSeconds(Transition);
        Application.LoadLevel(Application.loadedLevel + 1);
    }
}
