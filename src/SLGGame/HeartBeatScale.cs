/*
 * Plays a short pulse on the object's scale. Trigger stores the peak factor and duration, then
 * restarts the pulse coroutine, which grows the local scale captured in Awake and shrinks it back.
 * Enabling resets the scale to that captured value, and disabling stops every coroutine.
 */
using System.Collections;
using UnityEngine;
using GarvaFen;
using System.Collections.Generic;

namespace SLGGame
{
public partial class HeartBeatScale : MonoBehaviour
{
    public void Trigger(float _scale = 1.3f, float _duration = 0.2f)
    {
        targetScale = _scale;
        duration = _duration;
        if (gameObject.activeInHierarchy)
        {
            // The running pulse is stopped by name first, so a new pulse restarts it rather than
            // adding a second one. Inactive objects skip the start.
            StopCoroutine("Co_HeartBeat");
            StartCoroutine("Co_HeartBeat");
        }
    }

    void Awake()
    {
        originalScale = transform.localScale;
    }

    void OnEnable()
    {
        timer = 0.0f;
        duration = 0.0f;
        transform.localScale = originalScale;
    }
    void OnDisable()
    {
        StopAllCoroutines();
    }

    IEnumerator Co_HeartBeat()
    {
        //放大
        timer = 0.0f;
        while (timer < duration)
        {
            timer += Time.deltaTime;
            refScale = Mathf.Lerp(1.0f, targetScale, Mathf.Sin(timer / duration * Mathf.PI));
            transform.localScale = originalScale * refScale;
            yield return null;
        }
        transform.localScale = originalScale;
    }

    IEnumerator CO_EnarningValuceAnim(TextInfo _info)
    {
        float _SValue = 0.0f;
        float _OneStep = 1.0f;
        float _TimeInt = 0.0f;

        while (_TimeInt < _OneStep)
        {
            _TimeInt += Time.deltaTime;
            _TimeInt = Mathf.Clamp(_TimeInt, 0.0f, _OneStep);
            _SValue = Mathf.Lerp(_info.StartValue, _info.EndValue, _TimeInt / _OneStep);
            _info.ShowText.text = ((int)_SValue).ToString();
            yield return null;
        }
        _info.ShowText.text = ((int)_info.EndValue).ToString();
    }
}
}
