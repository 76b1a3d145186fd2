namespace Galvetix.Controls
{
    /// <summary>
    /// アイコン画像の提供。画像はキーごとに一度だけ作って使い回す。
    /// 製品のアイコン画像は同梱されていないため、どのキーも空白（透明）の画像になる。
    /// </summary>
    public class IconManager : IDisposable
    {
        private const int IconSize = 32;

        private static IconManager instance = new IconManager();

        public static IconManager Instance => instance ??= new IconManager();

        private readonly Dictionary<IconKey, Image> cache = new Dictionary<IconKey, Image>();

        private IconManager() { }

        /// <summary>キーのアイコン画像（IconKey.None は null）</summary>
        public Image GetIcon(IconKey key)
        {
            if (key == IconKey.None) return null;
            if (!cache.TryGetValue(key, out var image))
            {
                var bmp = new Bitmap(IconSize, IconSize);
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Transparent);
                image = bmp;
                cache[key] = image;
            }
            return image;
        }

        /// <summary>作った画像を破棄する（次の GetIcon で作り直す）</summary>
        public void Dispose()
        {
            foreach (var image in cache.Values) image.Dispose();
            cache.Clear();
            if (ReferenceEquals(instance, this)) instance = null;
        }
    }
}
