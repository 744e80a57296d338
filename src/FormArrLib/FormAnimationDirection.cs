namespace FormArrLib{
    /// <summary>
    /// フォームにアニメーション効果を付加する際のアニメーションの出力方向を指定します。
    /// </summary>
    public enum FormAnimationDirection
    {
        /// <summary>
        /// アニメーションを利用しません。（※フォームにアニメーションメソッドが呼び出された場合は即座にフォームを表示/非表示します。）
        /// </summary>
        None = 0,

        /// <summary>
        /// 中央から外 / 外から中央
        /// </summary>
        Center = 1,

        /// <summary>
        /// 左から右
        /// </summary>
        LeftToRight = 2,

        /// <summary>
        /// 右から左
        /// </summary>
        RightToLeft = 3,

        /// <summary>
        /// 上から下
        /// </summary>
        TopToBottom = 4,

        /// <summary>
        /// 下から上
        /// </summary>
        BottomToTop = 5,

        /// <summary>
        /// 左上から右下
        /// </summary>
        LeftTopToRightBottom = 6,

        /// <summary>
        /// 左下から右上
        /// </summary>
        LeftBottomToRightTop = 7,

        /// <summary>
        /// 右上から左下
        /// </summary>
        RightTopToLeftBottom = 8,

        /// <summary>
        /// 右下から左上
        /// </summary>
        RightBottomToTopLeft = 9
    }
}
