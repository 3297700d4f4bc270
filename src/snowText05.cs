/*
 * Sets, once at scene start, the font and a coin-collecting hint on this object's TextMesh,
 * provided an object tagged ScoreGlobalBRIVOLIO exists. The choice depends on a PlayerPrefs
 * "language" string, the system language and the language number on that object's
 * scoreGlobalBRIVOLIO component. The code first swaps in a replacement font for Chinese, Japanese,
 * Korean or Russian, then assigns the hint text. None of the tests use else, so where several
 * match, the one that runs last takes effect.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText05 : MonoBehaviour
{
    /// <summary>
    /// Only its language number is used, compared against 1 to 11, with each value paired to one
    /// SystemLanguage.
    /// </summary>
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    private bool isGlobalMode;
    private TextMesh text1;
    /// <summary>
    /// Remains true unless one of the four replacement fonts is applied.
    /// </summary>
    private bool automaticBreakLIne;
    /// <summary>
    /// Gives the flag its true default when the component is created.
    /// </summary>
    public snowText05()
    {
        this.automaticBreakLIne = true;
    }

    public virtual void Start()
    {
        // All of the font, size, material and text changes go to the TextMesh on this GameObject.
        this.text1 = (TextMesh) this.GetComponent(typeof(TextMesh));
        // Reset here so that only this call's font blocks decide whether it ends up false.
        this.automaticBreakLIne = true;
        GameObject gameObject = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        // False when no tagged object is found; in that case Start does nothing more and the text
        // stays as authored.
        if ((bool) gameObject)
        {
            this.isGlobalMode = true;
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) gameObject.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // A PlayerPrefs "language" value of "zh-Hant" or "zh-Hans" selects Chinese even on a
            // device with a different system language; if the key is missing, the value is an
            // empty string.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") ==
                "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese ||
                this.globalScoreBRIVOLIO.language == 1)
            {
                var shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // The font loaded from Resources is copied first, so what the renderer receives is
                // the copy.
                var font = (Font) UnityEngine.Object.Instantiate(Resources.Load(
                    "CustomChino", typeof(Font)));
                this.text1.font = font;
                // 1.5 for Chinese versus 1.3 for the other replacement fonts.
                this.text1.characterSize = 1.5f;
                // The renderer draws with the new font's material, so its glyph texture matches;
                // the shader is then replaced and the color set on that material.
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                // The alpha component is byte.MaxValue cast to float, 255.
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

            // This is the last font block, so with the system language Japanese and the number 4,
            // the Japanese font set above is replaced by the Russian one.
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

            // With the system language Spanish and number 7 stored, this Spanish line is written
            // and then replaced by the French check below.
            if (Application.systemLanguage == SystemLanguage.Spanish || this.globalScoreBRIVOLIO.language == 5)
                this.text1.text =
                    "Monedas! Recoge monedas \npara comprar mejoras que te \nayudarán en tu hiuda";
            if (Application.systemLanguage == SystemLanguage.English || this.globalScoreBRIVOLIO.language == 6)
                this.text1.text = "COINS! Collect coins\n to purchase items that \nhelp you escape";
            if (Application.systemLanguage == SystemLanguage.French || this.globalScoreBRIVOLIO.language == 7)
                this.text1.text =
                    "PIÈCES ! Collecte des\n pièces pour acheter des articles\n qui t'aideront à t'échapper.";
            if (Application.systemLanguage == SystemLanguage.German || this.globalScoreBRIVOLIO.language == 8)
                this.text1.text =
                    "MÜNZEN! Sammle Münzen\n, um Objekte zu kaufen, die bei \nder Flucht helfen";
            if (Application.systemLanguage == SystemLanguage.Italian || this.globalScoreBRIVOLIO.language == 9)
                this.text1.text =
                    "MONETE! Raccogli le \nmonete per acquistare \ngli elementi \nche ti aiuteranno a scappare";
            if (Application.systemLanguage == SystemLanguage.Portuguese || this.globalScoreBRIVOLIO.language == 10)
                this.text1.text =
                    "MOEDAS! Colete moedas\n para comprar itens que ajudam \nvocê a se evadir";
            if (Application.systemLanguage == SystemLanguage.Dutch || this.globalScoreBRIVOLIO.language == 11)
                this.text1.text =
                    "MUNTEN! Verzamel \nmunten om middelen te kopen \nwaarmee je kunt ontsnappen";

            // Placed after every Latin-script text, so a Chinese match overrides any of them.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") ==
                "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese ||
                this.globalScoreBRIVOLIO.language == 1)
                this.text1.text = "金币！收集金币\n购买道具帮助你逃跑";

            if (Application.systemLanguage == SystemLanguage.Korean || this.globalScoreBRIVOLIO.language == 3)
                this.text1.text = "코인! 코인을 모아 \n탈출에 도움이 되는 \n아이템을 구입하세요";
            if (Application.systemLanguage == SystemLanguage.Japanese || this.globalScoreBRIVOLIO.language == 2)
                this.text1.text = "コイン！コインを集めて\n脱出に役立つ\nアイテムを買おう";
            // As the final assignment, a Russian match here overrides any earlier text.
            if (Application.systemLanguage == SystemLanguage.Russian || this.globalScoreBRIVOLIO.language == 4)
                this.text1.text =
                    "МОНЕТЫ! Собирай монеты, \nчтобы покупать предметы, \nкоторые помогут сбежать";
        }
    }
}
