/*
 * Sets, once at scene start, the font and the swipe-up-to-jump hint on this object's TextMesh, but
 * only when an object tagged ScoreGlobalBRIVOLIO can be found. The language comes from a saved
 * PlayerPrefs string, the system language, or the language number held by the scoreGlobalBRIVOLIO
 * component on the tagged object. Font swaps for Chinese, Japanese, Korean and Russian come first,
 * and the text assignments follow. Every test is a standalone if, so later matches overwrite
 * earlier ones.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText03 : MonoBehaviour
{
    /// <summary>
    /// Only its language number is read; values 1 to 11 are each tested together with one system
    /// language.
    /// </summary>
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    private bool isGlobalMode;
    private TextMesh text1;
    /// <summary>
    /// True unless a font block below replaces the font.
    /// </summary>
    private bool automaticBreakLIne;
    /// <summary>
    /// Gives the flag its true default before Start runs.
    /// </summary>
    public snowText03()
    {
        this.automaticBreakLIne = true;
    }

    public virtual void Start()
    {
        // The TextMesh on the same GameObject that all the changes below write to.
        this.text1 = (TextMesh) this.GetComponent(typeof(TextMesh));
        // Reset so that any earlier value cannot survive into this call.
        this.automaticBreakLIne = true;
        GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        // If no tagged object is in the scene, nothing below runs and the authored text and font
        // stay.
        if ((bool) gameObject)
        {
            this.isGlobalMode = true;
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // A missing "language" key reads as an empty string, which matches neither Chinese
            // code.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") ==
                "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese ||
                this.globalScoreBRIVOLIO.language == 1)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // The loaded font is copied with Instantiate before use, so the renderer changes
                // apply to the copy.
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomChino", typeof(Font)));
                this.text1.font = font;
                // The Chinese font is drawn at 1.5, larger than the 1.3 used by the other three
                // replacement fonts.
                this.text1.characterSize = 1.5f;
                // The font's own material is put on the renderer so the glyph texture matches the
                // font, and then the shader and color are changed on it.
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                // Alpha is byte.MaxValue converted to float, which is 255.
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

            if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomJapo", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

            // With a Chinese system language and number 3, the Chinese block runs first and then
            // this block replaces it with the Korean font.
            if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomKorean", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

            if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomRuso", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color",
                    new Color(0.654f, 0.29f, 0.0f, (float) byte.MaxValue));
                this.automaticBreakLIne = false;
            }

            // On a Spanish device with number 6 stored, this line is written and then overwritten
            // by the English check that follows.
            if (Application.systemLanguage == SystemLanguage.Spanish || this.globalScoreBRIVOLIO.language == 5)
                this.text1.text = "Desliza tu dedo \nhacia arriba para saltar";
            if (Application.systemLanguage == SystemLanguage.English || this.globalScoreBRIVOLIO.language == 6)
                this.text1.text = "Slide up the \nscreen to jump";
            if (Application.systemLanguage == SystemLanguage.French || this.globalScoreBRIVOLIO.language == 7)
                this.text1.text = "Glisse vers le haut \nde l'écran pour sauter.";
            if (Application.systemLanguage == SystemLanguage.German || this.globalScoreBRIVOLIO.language == 8)
                this.text1.text = "Streiche nach oben, \num zu springen";
            if (Application.systemLanguage == SystemLanguage.Italian || this.globalScoreBRIVOLIO.language == 9)
                this.text1.text = "Fai scorrere il dito \nverso l'alto per saltare";
            if (Application.systemLanguage == SystemLanguage.Portuguese || this.globalScoreBRIVOLIO.language == 10)
                this.text1.text = "Deslize seu dedo \nna tela para saltar";
            if (Application.systemLanguage == SystemLanguage.Dutch || this.globalScoreBRIVOLIO.language == 11)
                this.text1.text = "Schuif het scherm \nomhoog om te springen ";

            // It comes after the Latin-script checks, so a Chinese match overrides any of them.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") ==
                "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese ||
                this.globalScoreBRIVOLIO.language == 1)
                this.text1.text = "向上滑动屏幕\n可以跳跃";

            if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
                this.text1.text = "화면을 밀어 올리면 점프\n합니다.";
            if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
                this.text1.text = "ジャンプするには\n画面を上にスライド";
            // This is the last check, so a Russian match here wins over every earlier assignment.
            if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
                this.text1.text = "Проводи пальцем по \nэкрану вверх, чтобы \nподпрыгнуть";
        }
    }
}
