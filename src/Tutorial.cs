/*
 * Shows two tutorial pages on a timed schedule, then loads GameScene. Page 1 fades in and fades
 * out at 5 s. At 6 s page 2 replaces it and fades in. It fades out at 10 s, and after 11 s the
 * scene loads.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Tutorial : MonoBehaviour
{
    private float time = 0;
    Animator animator;
    /// <summary>
    /// Each flag lets its step fire only once, since time stays past the threshold on later frames.
    /// </summary>
    bool first = true;
    bool second = true;
    bool third = true;
    [SerializeField] GameObject TutorialPage2;
    [SerializeField] GameObject TutorialPage1;

    private void Awake()
    {
        animator= GetComponent<Animator>();
    }
    private void Start()
    {
        animator.Play("FadeIn");
    }
    void Update()
    {
        time += Time.deltaTime;
        if (time > 5 && first)
        {
            animator.Play("FadeOut");
            first = false;
        }
        if (time > 6 && second)
        {
            animator.Play("FadeIn");
            second = false;
            TutorialPage1.SetActive(false);
            TutorialPage2.SetActive(true);

        }
        if (time > 10 && third)
        {
            animator.Play("FadeOut");
            third = false;
        }
        if (time > 11)
        {
            SceneManager.LoadScene("GameScene");
        }
    }
}
