/*
 * Fills three mission panels from the mission state on the object tagged ScoreGlobalBRIVOLIO and
 * from the MissionsTexts component on this same object. Each mission has two text sets, UILabel
 * lines and TextMesh lines. Start picks one set from the language setting and hides the other.
 * Both sets still receive the same text afterwards. Each mission's difficulty also picks one of
 * five materials for its renderer. Everything happens once in Start. If the tagged object is
 * missing, nothing is changed.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;

[System.Serializable]
public class setUpMissions : MonoBehaviour
{
    /// <summary>
    /// UILabel lines, three per mission. These show unless the TextMesh path is chosen.
    /// </summary>
    public UILabel m1Line1;
    public UILabel m1Line2;
    public UILabel m1Line3;
    public UILabel m2Line1;
    public UILabel m2Line2;
    public UILabel m2Line3;
    public UILabel m3Line1;
    public UILabel m3Line2;
    public UILabel m3Line3;
    /// <summary>
    /// TextMesh copies of the same lines. These get a font loaded at runtime and show only on the
    /// TextMesh path.
    /// </summary>
    public TextMesh challenge1Line1CKF;
    public TextMesh challenge1Line2CKF;
    public TextMesh challenge1Line3CKF;
    public TextMesh challenge2Line1CKF;
    public TextMesh challenge2Line2CKF;
    public TextMesh challenge2Line3CKF;
    public TextMesh challenge3Line1CKF;
    public TextMesh challenge3Line2CKF;
    public TextMesh challenge3Line3CKF;
    /// <summary>
    /// One renderer per mission. Its material is chosen by that mission's dificult value.
    /// </summary>
    public Renderer render1;
    public Renderer render2;
    public Renderer render3;
    /// <summary>
    /// mat1 to mat5 match dificult values 1 to 5.
    /// </summary>
    public Material mat1;
    public Material mat2;
    public Material mat3;
    public Material mat4;
    public Material mat5;
    /// <summary>
    /// True only when the tagged global object was found in Start.
    /// </summary>
    private bool isGlobalMode;
    private scoreGlobalBRIVOLIO globalScoreBRIVOLIO;
    private MissionsTexts textMissions;
    /// <summary>
    /// Records which text path Start took. The shown code only assigns it.
    /// </summary>
    private bool isCKJ;
    /// <summary>
    /// Font instance created from Resources for the TextMesh path. All nine TextMesh lines share
    /// it.
    /// </summary>
    private Font CKJFont;
    public virtual void Start()
    {
        isGlobalMode = false;
        // Requires a MissionsTexts component on this same transform, because its mText list
        // supplies every line.
        textMissions = (MissionsTexts)transform.GetComponent(typeof(MissionsTexts));
        GameObject global = GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");
        if ((bool)global)
        {
            isGlobalMode = true;
            globalScoreBRIVOLIO = (scoreGlobalBRIVOLIO)global.GetComponent(typeof(scoreGlobalBRIVOLIO));
        }
        // Without the global object, all labels, renderers and materials keep their scene values.
        if (isGlobalMode)
        {
            Shader shaderCKF;
            // The TextMesh path is chosen either by a stored language of zh-Hant or zh-Hans, or by
            // a system language of Chinese, Korean, Japanese or Russian. Either one alone is
            // enough.
            if (PlayerPrefs.GetString("language") == "zh-Hant" || PlayerPrefs.GetString("language") == "zh-Hans" || Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese || Application.systemLanguage == SystemLanguage.Russian)
            {
                isCKJ = true;
                // The shader is looked up by name. Shader.Find returns null if no shader has that
                // name.
                shaderCKF = Shader.Find("ZallaNia/Mobile/GUIFont-NonOverlay");
                // These checks run in order, and each match replaces the previous font. For
                // example, Russian as the system language with zh-Hans stored ends with
                // CustomRuso, because the Russian check comes last.
                if (Application.systemLanguage == SystemLanguage.Japanese) CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomJapo", typeof(Font)));
                if (Application.systemLanguage == SystemLanguage.Chinese) CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
                if (PlayerPrefs.GetString("language") == "zh-Hant") CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
                if (PlayerPrefs.GetString("language") == "zh-Hans") CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomChino", typeof(Font)));
                if (Application.systemLanguage == SystemLanguage.Korean) CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomKorean", typeof(Font)));
                if (Application.systemLanguage == SystemLanguage.Russian) CKJFont = (Font)UnityEngine.Object.Instantiate((Font)Resources.Load("CustomRuso", typeof(Font)));
                // The same five steps repeat for all nine TextMesh lines. The font's material must
                // be assigned before the shader and colour change, or those changes would go to
                // the old material.
                challenge1Line1CKF.font = CKJFont;
                // The 0.70 size depends only on the system language. A stored zh-Hans on a Korean
                // system still gets the smaller size.
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge1Line1CKF.characterSize = 0.70f;
                challenge1Line1CKF.transform.renderer.material = CKJFont.material;
                challenge1Line1CKF.transform.renderer.material.shader = shaderCKF;
                challenge1Line1CKF.transform.renderer.material.SetColor("_Color", Color.black);
                challenge1Line2CKF.font = CKJFont;
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge1Line2CKF.characterSize = 0.70f;
                challenge1Line2CKF.transform.renderer.material = CKJFont.material;
                challenge1Line2CKF.transform.renderer.material.shader = shaderCKF;
                challenge1Line2CKF.transform.renderer.material.SetColor("_Color", Color.black);
                challenge1Line3CKF.font = CKJFont;
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge1Line3CKF.characterSize = 0.70f;
                challenge1Line3CKF.transform.renderer.material = CKJFont.material;
                challenge1Line3CKF.transform.renderer.material.shader = shaderCKF;
                challenge1Line3CKF.transform.renderer.material.SetColor("_Color", Color.black);
                challenge2Line1CKF.font = CKJFont;
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge2Line1CKF.characterSize = 0.70f;
                challenge2Line1CKF.transform.renderer.material = CKJFont.material;
                challenge2Line1CKF.transform.renderer.material.shader = shaderCKF;
                challenge2Line1CKF.transform.renderer.material.SetColor("_Color", Color.black);
                challenge2Line2CKF.font = CKJFont;
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge2Line2CKF.characterSize = 0.70f;
                challenge2Line2CKF.transform.renderer.material = CKJFont.material;
                challenge2Line2CKF.transform.renderer.material.shader = shaderCKF;
                challenge2Line2CKF.transform.renderer.material.SetColor("_Color", Color.black);
                challenge2Line3CKF.font = CKJFont;
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge2Line3CKF.characterSize = 0.70f;
                challenge2Line3CKF.transform.renderer.material = CKJFont.material;
                challenge2Line3CKF.transform.renderer.material.shader = shaderCKF;
                challenge2Line3CKF.transform.renderer.material.SetColor("_Color", Color.black);
                challenge3Line1CKF.font = CKJFont;
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge3Line1CKF.characterSize = 0.70f;
                challenge3Line1CKF.transform.renderer.material = CKJFont.material;
                challenge3Line1CKF.transform.renderer.material.shader = shaderCKF;
                challenge3Line1CKF.transform.renderer.material.SetColor("_Color", Color.black);
                challenge3Line2CKF.font = CKJFont;
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge3Line2CKF.characterSize = 0.70f;
                challenge3Line2CKF.transform.renderer.material = CKJFont.material;
                challenge3Line2CKF.transform.renderer.material.shader = shaderCKF;
                challenge3Line2CKF.transform.renderer.material.SetColor("_Color", Color.black);
                challenge3Line3CKF.font = CKJFont;
                if (Application.systemLanguage == SystemLanguage.Korean || Application.systemLanguage == SystemLanguage.Japanese) challenge3Line3CKF.characterSize = 0.70f;
                challenge3Line3CKF.transform.renderer.material = CKJFont.material;
                challenge3Line3CKF.transform.renderer.material.shader = shaderCKF;
                challenge3Line3CKF.transform.renderer.material.SetColor("_Color", Color.black);
                // Hiding the UILabels leaves only the TextMesh lines visible.
                m1Line1.enabled = false;
                m1Line2.enabled = false;
                m1Line3.enabled = false;
                m2Line1.enabled = false;
                m2Line2.enabled = false;
                m2Line3.enabled = false;
                m3Line1.enabled = false;
                m3Line2.enabled = false;
                m3Line3.enabled = false;
            }
            else
            {
                isCKJ = false;
                // The other path hides only the TextMesh renderers, so the UILabels stay visible.
                challenge1Line1CKF.renderer.enabled = false;
                challenge1Line2CKF.renderer.enabled = false;
                challenge1Line3CKF.renderer.enabled = false;
                challenge2Line1CKF.renderer.enabled = false;
                challenge2Line2CKF.renderer.enabled = false;
                challenge2Line3CKF.renderer.enabled = false;
                challenge3Line1CKF.renderer.enabled = false;
                challenge3Line2CKF.renderer.enabled = false;
                challenge3Line3CKF.renderer.enabled = false;
            }
            // One variable is reused for all three missions, and each block overwrites it.
            localizeMissions locText = null;
            {
                // activeM1.num must be a valid index into mText. The element is converted to
                // localizeMissions through the Boo runtime when it is not already that type.
                object _coerce1_ = textMissions.mText[globalScoreBRIVOLIO.activeM1.num];
                if (!(_coerce1_ is localizeMissions)) _coerce1_ = Boo.Lang.Runtime.RuntimeServices.Coerce(_coerce1_, typeof(localizeMissions));
                locText = (localizeMissions)_coerce1_;
            }
            // Both text sets get the same lines on either path, so only visibility differs between
            // languages.
            m1Line1.text = locText.line1;
            m1Line2.text = locText.line2;
            challenge1Line1CKF.text = locText.line1;
            challenge1Line2CKF.text = locText.line2;
            // The third line is written only when numCompletado is 1 or more. At 0 it keeps its
            // scene text. For example, 3 gives "you have 3" on the label and "3" on the TextMesh.
            if (globalScoreBRIVOLIO.activeM1.numCompletado >= 1)
            {
                m1Line3.text = RuntimeServices.op_Addition("you have ", globalScoreBRIVOLIO.activeM1.numCompletado.ToString());
                challenge1Line3CKF.text = globalScoreBRIVOLIO.activeM1.numCompletado.ToString();
            }
            // A dificult value outside 1 to 5 leaves render1 with its current material.
            if (globalScoreBRIVOLIO.activeM1.dificult == 1) render1.material = mat1;
            if (globalScoreBRIVOLIO.activeM1.dificult == 2) render1.material = mat2;
            if (globalScoreBRIVOLIO.activeM1.dificult == 3) render1.material = mat3;
            if (globalScoreBRIVOLIO.activeM1.dificult == 4) render1.material = mat4;
            if (globalScoreBRIVOLIO.activeM1.dificult == 5) render1.material = mat5;
            {
                // Mission 2 follows the same steps as mission 1, with activeM2 and render2.
                object _coerce2_ = textMissions.mText[globalScoreBRIVOLIO.activeM2.num];
                if (!(_coerce2_ is localizeMissions)) _coerce2_ = Boo.Lang.Runtime.RuntimeServices.Coerce(_coerce2_, typeof(localizeMissions));
                locText = (localizeMissions)_coerce2_;
            }
            m2Line1.text = locText.line1;
            m2Line2.text = locText.line2;
            challenge2Line1CKF.text = locText.line1;
            challenge2Line2CKF.text = locText.line2;
            if (globalScoreBRIVOLIO.activeM2.numCompletado >= 1)
            {
                m2Line3.text = RuntimeServices.op_Addition("you have ", globalScoreBRIVOLIO.activeM2.numCompletado.ToString());
                challenge2Line3CKF.text = globalScoreBRIVOLIO.activeM2.numCompletado.ToString();
            }
            if (globalScoreBRIVOLIO.activeM2.dificult == 1) render2.material = mat1;
            if (globalScoreBRIVOLIO.activeM2.dificult == 2) render2.material = mat2;
            if (globalScoreBRIVOLIO.activeM2.dificult == 3) render2.material = mat3;
            if (globalScoreBRIVOLIO.activeM2.dificult == 4) render2.material = mat4;
            if (globalScoreBRIVOLIO.activeM2.dificult == 5) render2.material = mat5;
            {
                // Mission 3 follows the same steps, with activeM3 and render3.
                object _coerce3_ = textMissions.mText[globalScoreBRIVOLIO.activeM3.num];
                if (!(_coerce3_ is localizeMissions)) _coerce3_ = Boo.Lang.Runtime.RuntimeServices.Coerce(_coerce3_, typeof(localizeMissions));
                locText = (localizeMissions)_coerce3_;
            }
            m3Line1.text = locText.line1;
            m3Line2.text = locText.line2;
            challenge3Line1CKF.text = locText.line1;
            challenge3Line2CKF.text = locText.line2;
            if (globalScoreBRIVOLIO.activeM3.numCompletado >= 1)
            {
                m3Line3.text = RuntimeServices.op_Addition("you have ", globalScoreBRIVOLIO.activeM3.numCompletado.ToString());
                challenge3Line3CKF.text = globalScoreBRIVOLIO.activeM3.numCompletado.ToString();
            }
            if (globalScoreBRIVOLIO.activeM3.dificult == 1) render3.material = mat1;
            if (globalScoreBRIVOLIO.activeM3.dificult == 2) render3.material = mat2;
            if (globalScoreBRIVOLIO.activeM3.dificult == 3) render3.material = mat3;
            if (globalScoreBRIVOLIO.activeM3.dificult == 4) render3.material = mat4;
            if (globalScoreBRIVOLIO.activeM3.dificult == 5) render3.material = mat5;
        }
    }

    /// <summary>
    /// Update and Main are empty, so all setup happens in Start.
    /// </summary>
    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
