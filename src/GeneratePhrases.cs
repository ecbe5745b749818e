/*
 * Spawns one Word object per configured string at the controller's position and joins the texts
 * collected in PalavrasSelecionadas into a space-separated phrase.
 */
using System.Collections.Generic;
using UnityEngine;

public class Palavras
{
    public string palavra;
}

public class GeneratePhrases : MonoBehaviour
{
    public float alturaFrases;
    public GameObject particle;
    public string[] palavras;
    public List<Palavras> PalavrasSelecionadas = new List<Palavras>();
    public string frase;

    void Start()
    {
        foreach (var texto in palavras)
        {
            var word = new GameObject(texto).AddComponent<Word>(); //cai da posição do controller.
            word.transform.position = transform.position;
            word.particle = particle;
            word.Initialize(1.0f, -transform.up, new Palavras { palavra = texto });
        }
    }

    public void CreatePhrase()
    {
        // Words are joined in list order, so ["o","gato"] gives "o gato", and an empty list gives
        // an empty string.
        frase = string.Join(" ", PalavrasSelecionadas.ConvertAll(p => p.palavra));
    }
}
