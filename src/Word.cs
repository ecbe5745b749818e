using UnityEngine;

public class Word : MonoBehaviour
{
    private float speed;
    private Vector3 direction;
    private GameObject go;
    private Palavras palavra;
    public GameObject particle;
    private RectTransform ui;
    private AudioSource au;


    void Start()
    {

        go = GameObject.Find("WordsController"); //container das palavras.
        ui = GameObject.Find("UI_Palavras").GetComponent<RectTransform>();
        au = GameObject.Find("Audio Source_Palavra").GetComponent<AudioSource>();

    }

    private void FixedUpdate()
    {
        // Moves along the direction given to Initialize; fixedDeltaTime keeps speed in units per
        // second.
        transform.position += direction * speed * Time.fixedDeltaTime;

        // Words falling below the phrase height set on GeneratePhrases are removed.
        if (transform.position.y < go.GetComponent<GeneratePhrases>().alturaFrases)
            Destroy(gameObject);
    }
    public void Initialize(float speed, Vector3 direction, Palavras palavra)
    {
        this.speed = speed;
        this.direction = direction;
        this.palavra = palavra;
    }

    public void SelecionaPalavra()
    {
        au.Play();
        // Added before CreatePhrase so the new sentence includes this word.
        go.GetComponent<GeneratePhrases>().PalavrasSelecionadas.Add(palavra); //adiciona a palavra a lista de PalavrasSelecionadas no GeneratePhrases.
        go.GetComponent<GeneratePhrases>().CreatePhrase(); //cria a sentença contendo a palavra selecionada.

        Instantiate(particle, transform.position, Quaternion.identity, ui);

        Destroy(gameObject);
    }

}
