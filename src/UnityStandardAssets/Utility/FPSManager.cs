using UnityEngine;

namespace UnityStandardAssets.Utility {
	public class FPSManager : MonoBehaviour {

		const float fpsMeasurePeriod = 0.5f;

		private int m_FpsAccumulator = 0;
		private float m_FpsNextPeriod = 0;
		public int m_CurrentFps;


		// Camera Var:
		public Camera _targetCam;
		float targetFarclip;
		/// <summary>
		/// Far clip is farclipSlope * fps + farclipOffset, so 20 fps gives about 150 and 35 fps about 400, the clamp
		/// limits.
		/// </summary>
		float farclipSlope = 16.667f;
		float farclipOffset = -183.32f;

		// Use this for initialization
		void Start () {
			m_FpsNextPeriod = Time.realtimeSinceStartup + fpsMeasurePeriod;
		}
		
		// Update is called once per frame
		void Update () {

			if (!_targetCam.enabled) {
				m_FpsAccumulator = 0;
				Start ();
				return;
			}
			
			// measure average frames per second
			m_FpsAccumulator++;
			if (Time.realtimeSinceStartup > m_FpsNextPeriod)
			{
				m_CurrentFps = (int) (m_FpsAccumulator/fpsMeasurePeriod);
				m_FpsAccumulator = 0;
				// Advancing by the period rather than from now keeps the measurement windows
				// evenly spaced.
				m_FpsNextPeriod += fpsMeasurePeriod;

				// Camera Var
				targetFarclip = Mathf.Clamp( farclipSlope * m_CurrentFps + farclipOffset, 150, 400);
				
			}

			// Camera Var
			_targetCam.farClipPlane = Mathf.Lerp(_targetCam.farClipPlane, targetFarclip, Time.deltaTime);
		
		
		}
	}
}
