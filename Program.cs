/*
 * Builds a scene from the command-line words, then for each input line selects the word object
 * with that name, runs 50 frames and prints the resulting phrase.
 */
using UnityEngine;

new GameObject("UI_Palavras");
new GameObject("Audio Source_Palavra").AddComponent<AudioSource>();
var controller = new GameObject("WordsController") { position = new(0, 5, 0) }.AddComponent<GeneratePhrases>();
controller.particle = new GameObject("Particle");
controller.palavras = args;
while (Console.ReadLine() is { } line)
{
    GameObject.Find(line)?.GetComponent<Word>()?.SelecionaPalavra();
    for (var step = 0; step < 50; step++)
        MonoBehaviour.Frame();
    Console.WriteLine(controller.frase);
}
