/*
 * A loading window that finds its slider parts by path in Start and hides them at once.
 * ShowProgress shows or hides each part that was found.
 */
using UnityEngine;

public partial class WCGPGUIMonoLoadingBk : GarvaFen._AALBasicUIWndMono
{
	static public string assetPath
	{
		get{ return "gui/plat_gui.unity3d";}
	}
	
	static public string objName
	{
		get{ return "win_loading";}
	}

	Transform bg;
	Transform fillArea;
	Transform fillLight;
	
	void Start()
	{
		bg = this.transform.Find("Slider/Background");
		fillArea = this.transform.Find("Slider/Fill Area");
		fillLight = this.transform.Find("Slider/Fill_light");
		ShowProgress(false);
	}
	
	/// <summary>
	/// Before Start runs, the three slider fields are still null, so only the progress text is
	/// toggled.
	/// </summary>
	public void ShowProgress(bool _show)
	{
		if(bg != null){
			bg.gameObject.SetActive(_show);
		}
		
		if(fillArea != null){
			fillArea.gameObject.SetActive(_show);
		}
		
		if(fillLight != null){
			fillLight.gameObject.SetActive(_show);
		}
		
		if(txtProgress != null){
			txtProgress.gameObject.SetActive(_show);
		}
	}	
}
