using System;
using System.IO;
using System.Media;
using System.Threading;

namespace RamMachine.Utils.Media
{
	/// <summary>
	/// Plays the program's sounds, embedded as "RamMachine.Utils.Media.Sounds.&lt;name&gt;.wav". A sound
	/// plays in the background; a machine with no sound device, or any other playing fault, is
	/// silently passed over.
	/// </summary>
	public class SoundManager
	{
		#region Singleton
		private static readonly SoundManager m_Instance = new SoundManager();

		public static SoundManager Instance
		{
			get { return m_Instance; }
		}

		private SoundManager()
		{
		}
		#endregion

		/// <summary>
		/// The program was verified without errors.
		/// </summary>
		public void PlaySuccess()
		{
			Play("Success");
		}

		/// <summary>
		/// The verification found errors.
		/// </summary>
		public void PlayApollo13()
		{
			Play("Apollo13");
		}

		/// <summary>
		/// Plays the sound to its end on a background thread, so that a fault of the sound device
		/// is caught there instead of ending the program.
		/// </summary>
		private void Play(string soundName)
		{
			Thread thread = new Thread(delegate()
			{
				try
				{
					using (Stream stream = typeof(SoundManager).Assembly.GetManifestResourceStream("RamMachine.Utils.Media.Sounds." + soundName + ".wav"))
					using (SoundPlayer player = new SoundPlayer(stream))
					{
						player.PlaySync();
					}
				}
				catch (Exception)
				{
					// No sound device: the program goes on without the sound.
				}
			});
			thread.IsBackground = true;
			thread.Start();
		}
	}
}
