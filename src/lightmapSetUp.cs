/*
 * At scene load it chooses the coin texture from the double-coin setting. It then moves
 * lightmapped renderers that use three stock unlit shaders onto custom shaders, and passes each
 * renderer's lightmap into those shaders.
 */
using UnityEngine;

[System.Serializable]
public class lightmapSetUp : MonoBehaviour {

	public Shader mCustomUnlit;
	public Shader mCustomUnlitAlpha;
	public Shader mCustomUnlitAlphaPlus1;


	public void Awake () {
			
			var coinON=true;
			
			var globalScore=GameObject.FindGameObjectWithTag("ScoreGlobalBRIVOLIO");

			if(globalScore){
			
				scoreGlobalBRIVOLIO aux=(scoreGlobalBRIVOLIO)globalScore.GetComponent(typeof(scoreGlobalBRIVOLIO));
				
				// A doubleCoin value of exactly 2 picks coinTexture; any other value picks the
				// normal texture.
				if(aux.doubleCoin==2){
					
					var isCoin=GameObject.FindGameObjectWithTag("coin");
					if(isCoin)
						GameObject.Find("coin").transform.renderer.sharedMaterial.mainTexture = aux.coinTexture;
				}
				else{

					var isCoin2=GameObject.FindGameObjectWithTag("coin");
					if(isCoin2)
					GameObject.Find("coin").transform.renderer.sharedMaterial.mainTexture = aux.coinTextureNormal;

				}
			}

			Renderer[] renderers = (Renderer[])FindObjectsOfType(typeof(Renderer));
			Shader lightmapUnlitShader=Shader.Find("Mobile/Unlit (Supports Lightmap)");
			Shader lightmapUnlitShaderAlpha=Shader.Find("ZallaNia/Mobile/Unlit + alpha double side + Lightmap");
			Shader lightmapUnlitShaderAlpha2=Shader.Find("ZallaNia/Mobile/Unlit + alpha double side + Lightmap + 1");

			// for all renderers in the scene...
			var lightmapsLength=LightmapSettings.lightmaps.Length;
			for (var i=0; i<renderers.Length ; i++) 
			{

				// coinON is always true, so only enabled renderers are processed.
				if(renderers[i].enabled==coinON)
				{

					// xy of lightmapTilingOffset is the atlas scale and zw is the offset, and both
					// go to the shader's _mLight.
					Vector4 lightmapData = renderers[i].lightmapTilingOffset;
					Vector2 mScale= new Vector2(lightmapData.x,lightmapData.y);
					Vector2 mOffset=new Vector2(lightmapData.z,lightmapData.w);
					var lmIndex = renderers[i].lightmapIndex;


					//parece que no se asigna bien los materiales cuando el lightmini es mayor que 254, no se carga el traking ¿?¿? 
					// hack
					if(lmIndex>=0 && lmIndex<254 && lmIndex<lightmapsLength) // If this renderer has an assigned lightmap
					{

						Texture mLight =LightmapSettings.lightmaps[lmIndex].lightmapFar;

						Material[] mRendererMat=renderers[i].materials;


						for (var j=0; j<renderers[i].materials.Length ; j++) 
						{
							bool twiceLight=false; //no matter how many lightmaps has it should be twiceLig;
					
							// Only these three shaders are swapped. Other materials on the same
							// renderer keep their shader and get no _mLight texture.
							if(mRendererMat[j].shader==lightmapUnlitShader){ //sol
							
								mRendererMat[j].shader=mCustomUnlit;
								
								twiceLight=true;
							}
							else
							
							if(mRendererMat[j].shader==lightmapUnlitShaderAlpha){
								mRendererMat[j].shader=mCustomUnlitAlpha;
								
								twiceLight=true;
							}
							
							else
							
							if(mRendererMat[j].shader==lightmapUnlitShaderAlpha2){
								mRendererMat[j].shader=mCustomUnlitAlphaPlus1;
								
								twiceLight=true;
							}

							if(twiceLight){
								mRendererMat[j].SetTexture("_mLight",mLight);
								mRendererMat[j].SetTextureScale("_mLight",mScale);
								mRendererMat[j].SetTextureOffset("_mLight",mOffset);
							
							}

						}

					}		

				}//coin off
			}

	}
	


}
