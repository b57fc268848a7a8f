/*
 * Lowers the sibling CanvasGroup's alpha by deltaTime/8 each frame until it is at most 0.9, about
 * 0.8 seconds from 1, then disables interaction.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class FadeTest1 : MonoBehaviour 
{
    public void FadeRest()
    {
        StartCoroutine(DoFade());
    }

    IEnumerator DoFade()
    {
        CanvasGroup canvasGroup = GetComponent<CanvasGroup>();
        while (canvasGroup.alpha > 0.9)
        {
            canvasGroup.alpha -= Time.deltaTime / 8;
            yield return null;
        }
        canvasGroup.interactable = false;
        yield return null;
    }

}
