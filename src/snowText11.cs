/*
 * Sets one TextMesh label, telling the player they still have enough coins to buy a life, in a
 * language chosen once in Start. The choice combines the device language, the language code on the
 * object tagged ScoreGlobalBRIVOLIO and, for Chinese only, a PlayerPrefs string. A first group of
 * ifs swaps the font, shader and colour for four non-Latin scripts. A second group writes the
 * message. Nothing runs again after Start.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText11 : MonoBehaviour
{
    /// <summary>
    /// Reset to true in both the constructor and Start; any Chinese, Japanese, Korean or Russian
    /// font branch turns it false.
    /// </summary>
    private bool automaticBreakLIne;
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    /// <summary>
    /// Set true only when the tagged score object exists; nothing here sets it back to false.
    /// </summary>
    private bool isGlobalMode;
    private TextMesh text1;

    public snowText11()
    {
        this.automaticBreakLIne = true;
    }

    public virtual void Main()
    {
    }

    public virtual void Start()
    {
        Shader shader;
        Font font;
        // Cached once; all later font, material and text changes go through this reference.
        this.text1 = (TextMesh) base.GetComponent(typeof(TextMesh));
        this.automaticBreakLIne = true;
        // A missing tag leaves the label untouched, since every localization step sits inside this
        // check.
        GameObject obj2 = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (obj2)
        {
            this.isGlobalMode = true;
            // No null check follows, so a tagged object without a scoreGlobalBRIVOLIO component
            // fails at the first language comparison.
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) obj2.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // The PlayerPrefs tags zh-Hant and zh-Hans count only for Chinese. The other languages
            // look at the device language and the numeric code alone.
            if (((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans")) || ((Application.systemLanguage == SystemLanguage.Chinese) || (this.globalScoreBRIVOLIO.language == 1)))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // Loads the font asset by name from Resources and instantiates a separate copy, so
                // each label gets its own font object.
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomChino", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.5f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                // The colour is written to the material that was just taken from the font, which
                // is why the material assignment comes first.
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            // Font branches are independent ifs. With device language Korean and code 2, this
            // Japanese branch runs and the Korean branch after it then overrides the font and
            // size.
            if ((Application.systemLanguage == SystemLanguage.Japanese) || (this.globalScoreBRIVOLIO.language == 2))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomJapo", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            if ((Application.systemLanguage == SystemLanguage.Korean) || (this.globalScoreBRIVOLIO.language == 3))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomKorean", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            if ((Application.systemLanguage == SystemLanguage.Russian) || (this.globalScoreBRIVOLIO.language == 4))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomRuso", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.3f;
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            // Only text is set from here on. A Latin-language match keeps whatever font the label
            // already had, and line breaks come from the explicit \n in each string.
            if ((Application.systemLanguage == SystemLanguage.Spanish) || (this.globalScoreBRIVOLIO.language == 5))
            {
                this.text1.text = "Te queda dinero para \ncomprar una vida extra";
            }
            if ((Application.systemLanguage == SystemLanguage.English) || (this.globalScoreBRIVOLIO.language == 6))
            {
                this.text1.text = "You've still got enough \ncoins to purchase a single life";
            }
            if ((Application.systemLanguage == SystemLanguage.French) || (this.globalScoreBRIVOLIO.language == 7))
            {
                this.text1.text = "Tu as encore assez de \npièces pour acheter une Vie.";
            }
            if ((Application.systemLanguage == SystemLanguage.German) || (this.globalScoreBRIVOLIO.language == 8))
            {
                this.text1.text = "Du hast noch genug Münzen\n um ein einzelnes Leben zu kaufen";
            }
            if ((Application.systemLanguage == SystemLanguage.Italian) || (this.globalScoreBRIVOLIO.language == 9))
            {
                this.text1.text = "Hai ancora abbastanza \nmonete per acquistare una sola vita";
            }
            if ((Application.systemLanguage == SystemLanguage.Portuguese) || (this.globalScoreBRIVOLIO.language == 10))
            {
                this.text1.text = "Você ainda tem moedas \nsuficientes para comprar \numa única vida";
            }
            if ((Application.systemLanguage == SystemLanguage.Dutch) || (this.globalScoreBRIVOLIO.language == 11))
            {
                this.text1.text = "Je hebt nog steeds \ngenoeg munten over om \néén leven te kopen";
            }
            // Text is tested in the order Chinese, Korean, Japanese, Russian, which differs from
            // the font order above. Any of these that matches replaces a Latin line written
            // earlier.
            if (((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans")) || ((Application.systemLanguage == SystemLanguage.Chinese) || (this.globalScoreBRIVOLIO.language == 1)))
            {
                // Unlike the other strings, this one has no \n, so it renders as a single line.
                this.text1.text = "你的硬币还可以再买一条命";
            }
            if ((Application.systemLanguage == SystemLanguage.Korean) || (this.globalScoreBRIVOLIO.language == 3))
            {
                this.text1.text = "아직 생명 하나를 구매할 \n코인이 남아 있습니다.";
            }
            if ((Application.systemLanguage == SystemLanguage.Japanese) || (this.globalScoreBRIVOLIO.language == 2))
            {
                this.text1.text = "あなたはライフを1つ購入する\nための十分なコインをま\nだ持っています。";
            }
            if ((Application.systemLanguage == SystemLanguage.Russian) || (this.globalScoreBRIVOLIO.language == 4))
            {
                this.text1.text = "У тебя еще достаточно \nмонет для покупки жизни";
            }
        }
    }
}
