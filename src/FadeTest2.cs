/*
 * Lowers the sibling CanvasGroup's alpha by deltaTime/8 each frame until it reaches zero, eight
 * seconds from 1, then disables interaction.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class FadeTest2 : MonoBehaviour 
{
    public void FadeRest2()
    {
        StartCoroutine(DoFade());
    }

    IEnumerator DoFade()
    {
        CanvasGroup canvasGroup = GetComponent<CanvasGroup>();
        while (canvasGroup.alpha > 0f)
        {
            canvasGroup.alpha -= Time.deltaTime / 8;
            yield return null;
        }
        canvasGroup.interactable = false;
        yield return null;
    }
}
