/*
 * Each frame, compares Environment.Picture with 1 through 15 and deactivates the attached
 * GameObject for every value except 14, where it sets it active. A value outside that range, such
 * as 16, matches no branch, so the object keeps whatever state it already had.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Picture14Visibility : MonoBehaviour
{
    public void Update()
    {
        // After any of these false branches runs, this Update is no longer called, so returning
        // Picture to 14 alone cannot show the object again.
        if (Environment.Picture == 1)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 2)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 3)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 4)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 5)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 6)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 7)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 8)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 9)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 10)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 11)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 12)
        {
            gameObject.SetActive(false);
        }

        if (Environment.Picture == 13)
        {
            gameObject.SetActive(false);
        }

        // This object is the one shown for 14. Picture13Visibility and Picture15Visibility hide
        // theirs for the same value.
        if (Environment.Picture == 14)
        {
            gameObject.SetActive(true);
        }

        if (Environment.Picture == 15)
        {
            gameObject.SetActive(false);
        }
    }
}
