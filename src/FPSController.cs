/*
 * Turns look input into a smoothed rotation of FPSmain. Aim stores the input, and each Update adds
 * it, plus optional noise, to target angles. The applied angles then ease toward those targets and
 * are clamped to yaw and pitch limits.
 */
using UnityEngine;

public class FPSController : MonoBehaviour
{
	public GameObject FPSmain;

	public float sensitivityX = 15F;
	public float sensitivityY = 15F;

	[HideInInspector]
	public float sensitivityXMult = 1;

	[HideInInspector]
	public float sensitivityYMult = 1;

	public float minimumX = -360F;
	public float maximumX = 360F;

	public float minimumY = -60F;
	public float maximumY = 60F;

	public float delayMouse = 3f;

	public bool Noise;
	public float noiseX = 0.1f;
	public float noiseY = 0.1f;

	float rotationX = 0F;
	float rotationY = 0F;

	float rotationXtemp = 0F;
	float rotationYtemp = 0F;

	float breathHolderValtarget = 1f;
	float breathHolderVal = 1f;

	private Quaternion originalRotation;

	float noisedeltaX = 0f;
	float noisedeltaY = 0f;

	Vector2 mouseDirection;

	[HideInInspector]
	public Vector3 direction;

	[HideInInspector]
	public Vector3 rotationDif;

	[HideInInspector]
	public Vector3 positionDif;

	Vector3 lastRotation;

	float stunY = 0f;

	bool crouch = false;

	Vector3 localCameraPositionTemp;
	Quaternion localCameraRotationTemp;
	Vector3 localCameraRotationOffset;

	public bool once;

	void Start()
	{
		once = true;
		// Make the rigid body not change rotation
		if (GetComponent<Rigidbody>())
			GetComponent<Rigidbody>().freezeRotation = true;
		originalRotation = Quaternion.identity;
		
	}

	/// <summary>
	/// The stored vector is added again every frame until Aim is called with a new one, so turning
	/// stops only when zero is passed.
	/// </summary>
	public void Aim(Vector2 direction)
	{
		mouseDirection = direction;
	}

	void Update()
	{

		if (Noise)
		{
			// Integer Random.Range gives -10 to 9, so the target is at most about 2·noiseX. At
			// timeScale 1, the drift moves 1% of the way toward it each frame.
			noisedeltaX += ((Mathf.Cos(Time.time) * Random.Range(-10, 10) / 5f * noiseX) - noisedeltaX) / 100f * Time.timeScale;
			noisedeltaY += ((Mathf.Sin(Time.time) * Random.Range(-10, 10) / 5f * noiseY) - noisedeltaY) / 100f * Time.timeScale;
		}
		else
		{
			noisedeltaX = 0;
			noisedeltaY = 0;
		}

		rotationXtemp += (mouseDirection.x * sensitivityX * sensitivityXMult) + (noisedeltaX * breathHolderVal);
		rotationYtemp += (mouseDirection.y * sensitivityY * sensitivityYMult) + (noisedeltaY * breathHolderVal);

		// With delayMouse 3, a target of 30 and a start of 0, the angle goes to 10 and then about
		// 16.7; timeScale 0 freezes it.
		rotationX += (rotationXtemp - rotationX) / delayMouse * Time.timeScale;
		rotationY += (rotationYtemp - rotationY) / delayMouse * Time.timeScale;

		if (rotationX >= 360)
		{
			// Resetting both angles together stops the eased yaw from swinging back toward the old
			// target.
			rotationX = 0;
			rotationXtemp = 0;
		}
		if (rotationX <= -360)
		{
			rotationX = 0;
			rotationXtemp = 0;
		}

		rotationX = ClampAngle(rotationX, minimumX, maximumX);
		rotationY = ClampAngle(rotationY, minimumY, maximumY);

		// Clamping the target as well keeps input past the limit from piling up, so turning back
		// responds at once.
		rotationYtemp = ClampAngle(rotationYtemp, minimumY, maximumY);

		Quaternion xQuaternion = Quaternion.AngleAxis(rotationX, Vector3.up);
		Quaternion yQuaternion = Quaternion.AngleAxis(rotationY + stunY, Vector3.left);

		FPSmain.transform.localRotation = originalRotation * xQuaternion * yQuaternion;

		breathHolderVal += (breathHolderValtarget - breathHolderVal) / 10f;

	}

	private static float ClampAngle(float angle, float min, float max)
	{
		if (angle < -360F)
			angle += 360F;
		if (angle > 360F)
			angle -= 360F;
		return Mathf.Clamp(angle, min, max);
	}

}
