namespace LANRELIX.Extension
{
    /// <summary>
    /// 颜色扩展方法
    /// </summary>
    public static class ColorExtension
    {
        /// <summary>
        /// System.Drawing.Color 转为 System.Windows.Media.Color，A、R、G、B 不变
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static System.Windows.Media.Color ToMediaColor(this System.Drawing.Color color)
        {
            // Channels copy straight across; both colour types store A, R, G and B as 0–255 bytes,
            // so no scaling is needed.
            return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
        }
    }
}
