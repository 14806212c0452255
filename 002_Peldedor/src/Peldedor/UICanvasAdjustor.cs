/*
 * Picks the CanvasScaler match mode once, at Awake, from the screen's aspect ratio and the
 * reference resolution's aspect ratio.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Peldedor
{
	[RequireComponent(typeof(CanvasScaler))]
	public class UICanvasAdjustor : MonoBehaviour
	{
		private float standardWidth;
	    private float standardHeight;
	    private float deviceWidth;
	    private float deviceHeight;
	 
	    void Awake()
	    {
	        CanvasScaler canvasScaler = GetComponent<CanvasScaler>();
			standardWidth = canvasScaler.referenceResolution.x;
			standardHeight = canvasScaler.referenceResolution.y;
			deviceWidth = Screen.width;
			deviceHeight = Screen.height;
	        SetCameraSize();
	    }
	 
		private void SetCameraSize()
	    {
	        float standardScale = standardWidth / standardHeight;
	        float deviceScale = deviceWidth / deviceHeight;
	 
	        CanvasScaler canvasScaler = GetComponent<CanvasScaler>();
	        // A screen narrower than the reference matches width (0), otherwise height (1); with a
	        // 1920x1080 reference (1.78), a 1440x1080 screen (1.33) matches width.
	        if (deviceScale < standardScale)
	        {
	            canvasScaler.matchWidthOrHeight = 0;
	        }
	        else
	        {
	            canvasScaler.matchWidthOrHeight = 1;
	        }
	    }
	}
}
