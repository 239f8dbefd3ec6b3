/*
 * Gives each listed control a stretched background picture from the project's resources. The
 * resource is found by reflection under the name held in the control's Tag.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;

namespace IntelligentPlanning
{
    /// <summary>
    /// 软件图片：按控件的 Tag 从资源中取背景图片
    /// </summary>
    public static class AppImage
    {
        /// <summary>
        /// 给每个控件加载与其 Tag 同名的资源图片（如 Ckb_XYPT 的 "XYPT"）
        /// </summary>
        public static void LoadImage(List<Control> pControlList)
        {
            foreach (Control c in pControlList)
            {
                if (c.Tag == null) continue;
                // Searches public and non-public static properties by exact, case-sensitive name;
                // an unknown name gives null, which the ?. passes on.
                PropertyInfo resource = typeof(Properties.Resources).GetProperty(c.Tag.ToString(), BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                Image image = resource?.GetValue(null, null) as Image;
                // Controls whose Tag names no resource, or a resource that is not an image, keep
                // their current background.
                if (image == null) continue;
                c.BackgroundImage = image;
                c.BackgroundImageLayout = ImageLayout.Stretch;
            }
        }
    }
}
