/*
 * Shows a reminder to buy new items so the player can run further, localized by Start on a
 * TextMesh on the same object. Localization happens only if an object tagged ScoreGlobalBRIVOLIO
 * exists; its language code, the device language and a PlayerPrefs tag for Chinese decide the
 * choice. Font blocks for Chinese, Japanese, Korean and Russian run first, then the text blocks.
 * The blocks are independent ifs, so the final result is whatever the last matching block wrote.
 */
using System;
using UnityEngine;

[Serializable]
public class snowText13 : MonoBehaviour
{
    /// <summary>
    /// True unless one of the four font blocks runs, in which case Start leaves it false.
    /// </summary>
    private bool automaticBreakLIne;
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    /// <summary>
    /// Only Start sets it, and only to true, when the tagged object is present.
    /// </summary>
    private bool isGlobalMode;
    private TextMesh text1;

    public snowText13()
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
        // Every later step depends on this lookup; text, font and renderer material are all
        // reached through text1.
        this.text1 = (TextMesh) base.GetComponent(typeof(TextMesh));
        this.automaticBreakLIne = true;
        // Without the tagged object, Start ends here and no font or text is changed.
        GameObject obj2 = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if (obj2)
        {
            this.isGlobalMode = true;
            // The cast result is used directly in each condition, so a tagged object lacking this
            // component throws at the first language check.
            this.globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO) obj2.GetComponent(typeof(scoreGlobalBRIVOLIO));
            // Chinese is the only language that also consults PlayerPrefs, accepting the stored
            // values zh-Hant and zh-Hans alongside the device language and code 1.
            if (((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans")) || ((Application.systemLanguage == SystemLanguage.Chinese) || (this.globalScoreBRIVOLIO.language == 1)))
            {
                shader = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // Instantiating the loaded font gives this label its own font instance, whose
                // material is then placed on the renderer.
                font = (Font) UnityEngine.Object.Instantiate(Resources.Load("CustomChino", typeof(Font)));
                this.text1.font = font;
                this.text1.characterSize = 1.5f;
                // The material must be assigned before the shader and _Color are changed, or those
                // changes would land on the material being replaced.
                this.text1.transform.renderer.material = font.material;
                this.text1.transform.renderer.material.shader = shader;
                this.text1.transform.renderer.material.SetColor("_Color", new Color(0.654f, 0.29f, 0f, 255f));
                this.automaticBreakLIne = false;
            }
            // Separate ifs rather than a chain, so with device language Russian and code 2 the
            // Japanese font is set first and then replaced by the Russian font.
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
            // When neither the device language nor the code matches any block, for example an
            // unlisted device language with a code outside 1 to 11, no text is set and the label
            // keeps its authored string.
            if ((Application.systemLanguage == SystemLanguage.Spanish) || (this.globalScoreBRIVOLIO.language == 5))
            {
                this.text1.text = "Recuerda: compra items \nque te hagan llegar más lejos.";
            }
            if ((Application.systemLanguage == SystemLanguage.English) || (this.globalScoreBRIVOLIO.language == 6))
            {
                this.text1.text = "And remember! \nPurchase new items to run \neven further away";
            }
            if ((Application.systemLanguage == SystemLanguage.French) || (this.globalScoreBRIVOLIO.language == 7))
            {
                this.text1.text = "Et n'oublie pas ! \nAchète de nouveaux articles \npour courir plus loin !";
            }
            if ((Application.systemLanguage == SystemLanguage.German) || (this.globalScoreBRIVOLIO.language == 8))
            {
                this.text1.text = "Und denke daran! \nKaufe neue Objekte, mit denen \ndu noch weiter kommst";
            }
            if ((Application.systemLanguage == SystemLanguage.Italian) || (this.globalScoreBRIVOLIO.language == 9))
            {
                this.text1.text = "E ricorda! Acquista \nnuovi elementi per scappare \nancora più lontano";
            }
            if ((Application.systemLanguage == SystemLanguage.Portuguese) || (this.globalScoreBRIVOLIO.language == 10))
            {
                this.text1.text = "E, lembre-se! Compre \nnovos itens para fugir para \nmais longe ainda";
            }
            if ((Application.systemLanguage == SystemLanguage.Dutch) || (this.globalScoreBRIVOLIO.language == 11))
            {
                this.text1.text = "En onthoud! Koop \nnieuwe middelen om nog \nverder weg te rennen";
            }
            // The non-Latin text checks follow all the Latin ones in the order Chinese, Korean,
            // Japanese, Russian, so for device language French with code 3 the Korean reminder
            // replaces the French one.
            if (((PlayerPrefs.GetString("language") == "zh-Hant") || (PlayerPrefs.GetString("language") == "zh-Hans")) || ((Application.systemLanguage == SystemLanguage.Chinese) || (this.globalScoreBRIVOLIO.language == 1)))
            {
                this.text1.text = "还有别忘了！\n购买新物品可以让你逃得更远";
            }
            if ((Application.systemLanguage == SystemLanguage.Korean) || (this.globalScoreBRIVOLIO.language == 3))
            {
                this.text1.text = "그리고 더 멀리 도망가기 위해 \n새 아이템을 구매할 수 있다는 점을 \n기억하세요!";
            }
            if ((Application.systemLanguage == SystemLanguage.Japanese) || (this.globalScoreBRIVOLIO.language == 2))
            {
                this.text1.text = "忘れないで！ もっと遠く\nに逃げるためには新しいアイテムを\n購入してください";
            }
            // The final check; a Russian match here overrides any text set above, so it always
            // decides the message whenever it applies.
            if ((Application.systemLanguage == SystemLanguage.Russian) || (this.globalScoreBRIVOLIO.language == 4))
            {
                this.text1.text = "Помни! Покупай новые \nпредметы, чтобы убежать \nеще дальше";
            }
        }
    }
}
