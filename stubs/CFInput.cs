// Stand-in for the Control Freak input asset's CFInput, which no registry serves: its axes are the
// engine's own, so GetAxis hands on to Input.GetAxis.
using UnityEngine;

public static class CFInput {

	public static float GetAxis (string axisName) {
		return Input.GetAxis(axisName);
	}
}
