using UnityEngine;

/// <summary>
/// This script allows you to specify which point on the screen and in the world will be used to
/// set up the camera's viewport. When the camera's viewport moves or changes size, it can now
/// be made to match the specified widget. This functionality is useful when you have a background
/// that's always supposed to fill the screen, no matter its aspect ratio. You can use it for
/// picture-in-picture, or for a camera that serves as the source of a dynamic game surface.
/// </summary>

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
public class UIViewport : MonoBehaviour
{
    Camera mCam;
    public Camera sourceCamera;
    public Transform topLeft;
    public Transform bottomRight;
    public float fullSize = 1f;

	void Start ()
	{
        mCam = GetComponent<Camera>();
        if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
        // Nothing is updated until both markers are assigned, so the camera keeps its last rect
        // and enabled state.
        if (topLeft != null && bottomRight != null)
        {
            // Only the top-left marker's active state decides whether the viewport camera renders;
            // the bottom-right marker is not checked.
            if (topLeft.gameObject.activeInHierarchy == true)
            {

                Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
                Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

                // Screen points are turned into a normalized viewport rect. For markers at
                // (100,500) and (300,200) on an 800x600 screen the rect is x 0.125, y 0.333, width
                // 0.25, height 0.5.
                Rect rect = new Rect(tl.x / Screen.width, br.y / Screen.height,
                    (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height);
                // Orthographic size scales with the rect height, so content keeps the same
                // on-screen scale as the rect grows or shrinks.
                float size = fullSize * rect.height;

                // Values are written only when they change, so unchanged frames assign nothing to
                // the camera.
                if (rect != mCam.rect) mCam.rect = rect;
                if (mCam.orthographicSize != size) mCam.orthographicSize = size;
                mCam.enabled = true;
            }
            else
            {
                mCam.enabled = false;
            }
        }
        
	}
}
