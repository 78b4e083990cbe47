// Stand-in for the Unity engine, which is not rebuilt: sound and physics components as plain
// values. Nothing is heard and nothing moves: wheel rpm and velocity stay as they are set, forces
// are not applied and no wheel ever touches ground.
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public bool loop;
		public bool playOnAwake;
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;

		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
	}

	public enum RigidbodyInterpolation { None, Interpolate, Extrapolate }

	[Flags]
	public enum RigidbodyConstraints { None = 0, FreezePositionZ = 8, FreezeRotationY = 32 }

	public class Rigidbody : Component
	{
		public float mass = 1;
		public float drag;
		public float angularDrag;
		public RigidbodyInterpolation interpolation;
		public RigidbodyConstraints constraints;
		public Vector3 velocity;
		public Vector3 centerOfMass;

		public void AddForce(Vector3 force) { }
	}

	public class Collider : Component
	{
	}

	public struct JointSpring
	{
		public float spring, damper;
	}

	public struct WheelFrictionCurve
	{
		public float extremumSlip, extremumValue, asymptoteSlip, asymptoteValue, stiffness;
	}

	public struct WheelHit
	{
		public float force;
	}

	public class WheelCollider : Collider
	{
		public float suspensionDistance;
		public JointSpring suspensionSpring;
		public float mass;
		public WheelFrictionCurve forwardFriction, sidewaysFriction;
		public float rpm;
		public float motorTorque, brakeTorque, steerAngle;

		public bool GetGroundHit(out WheelHit hit)
		{
			hit = default(WheelHit);
			return false;
		}
	}
}
