using TALVITOR.BLLClient;
using ComponentFactory.Krypton.Toolkit;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MellaZa.Forms
{
    public partial class SelectSubjectPanel : UserControl
    {
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设置图片
        /// </summary>
        /// <param name="status"></param>
        /// <remarks>0 可见未选中，1 可见选中，2不可见</remarks>
        private void SetButtonImage(object sender, int status)
        {
            try
            {
                KryptonLinkLabel btn = sender as KryptonLinkLabel;
                if (btn == null)
                {
                    return;
                }
                string img = btn.Tag.ToString();
                if (img.Length == 0)
                {
                    return;
                }
                if (status == 0)
                {
                    img = img + "Normal";
                }
                else if (status == 1)
                {
                    img = img + "Selected";
                }
                else if (status == 2)
                {
                    img = img + "";
                }

                Image temp = Properties.Resources.ResourceManager.GetObject(img) as Image;
                if (temp != null)
                {
                    btn.Values.Image = temp;
                }
            }
            catch { }
        }
    }
}
