using System.IO;
using System.Media;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 播放 wav 声音文件（提示音）；文件不存在时不播放
    /// </summary>
    public class WavFilePlayer
    {
        /// <summary>
        /// 在后台播放声音文件，不等它播完
        /// </summary>
        public void PlaySound(string soundFile)
        {
            // A missing file plays nothing and raises no error, so callers need not check the path
            // first.
            if (!File.Exists(soundFile))
            {
                return;
            }
            using (SoundPlayer player = new SoundPlayer(soundFile))
            {
                player.Play();
            }
        }
    }
}
