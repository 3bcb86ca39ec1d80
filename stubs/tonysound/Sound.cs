// Replacement for the outside tonysound library, a wrapper of the Windows PlaySound call,
// which can't be had here. It plays WAV files for real with System.Media.SoundPlayer.
using System;
using System.Media;
using System.Threading;

namespace tonysound
{
	/// <summary>
	/// The PlaySound flags the game uses, at their Windows values.
	/// </summary>
	[Flags]
	public enum PlaySoundFlags
	{
		SND_ASYNC = 0x1,
		SND_NOSTOP = 0x10,
		SND_NOWAIT = 0x2000,
		SND_FILENAME = 0x20000
	}

	public class Sound
	{
		/// <summary>
		/// How many sounds are playing now.
		/// </summary>
		private static int playing = 0;

		/// <summary>
		/// Plays the named WAV file, without waiting when SND_ASYNC is set. With SND_NOSTOP or
		/// SND_NOWAIT it plays nothing while an earlier sound still plays. Returns false where
		/// nothing is played, as the Windows call does.
		/// </summary>
		public static bool Play(string name, PlaySoundFlags flags)
		{
			if ((flags & (PlaySoundFlags.SND_NOSTOP | PlaySoundFlags.SND_NOWAIT)) != 0 && playing > 0)
			{
				return false;
			}
			SoundPlayer player = new SoundPlayer(name);
			try
			{
				player.Load();
			}
			catch (Exception)
			{
				return false;
			}
			Interlocked.Increment(ref playing);
			if ((flags & PlaySoundFlags.SND_ASYNC) == 0)
			{
				return PlayToEnd(player);
			}
			ThreadPool.QueueUserWorkItem(delegate { PlayToEnd(player); });
			return true;
		}

		private static bool PlayToEnd(SoundPlayer player)
		{
			try
			{
				player.PlaySync();
				return true;
			}
			catch (Exception)
			{
				return false;
			}
			finally
			{
				Interlocked.Decrement(ref playing);
			}
		}
	}
}
