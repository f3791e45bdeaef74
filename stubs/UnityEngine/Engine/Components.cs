// Stand-in for UnityEngine's AudioSource/Renderer/Camera/Canvas/Animator/ParticleSystem (Unity engine), state only: no sound, drawing or animation.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }

		/// <summary>
		/// Play and PlayOneShot do nothing here, where Unity plays the clip.
		/// </summary>
		public void Play() { }
		public void PlayOneShot(AudioClip clip, float volumeScale = 1f) { }
	}

	public class Renderer : Component
	{
		public Material[] sharedMaterials { get; set; } = new Material[0];
	}

	public class Camera : Behaviour
	{
	}

	public class Canvas : Behaviour
	{
		public Camera worldCamera { get; set; }
	}

	public class Animator : Behaviour
	{
		public void SetTrigger(string name) { }
	}

	public class ParticleSystem : Component
	{
		public void Play() { }
	}
}
