namespace SpidersEye.myControls
{
    /// <summary>
    /// 監視対象オブジェクトのスタイル
    /// </summary>
    public enum TargetObjectStyle
    {
        /// <summary>
        /// 名称を画像の上に表示
        /// </summary>
        TOP = 0,

        /// <summary>
        /// 名称を画像の下に表示
        /// </summary>
        BOTTOM = 1
    }
}
