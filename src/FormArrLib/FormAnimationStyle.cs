namespace FormArrLib{
    /// <summary>
    /// フォームのアニメーションに使用するアニメーションスタイルを指定します。
    /// </summary>
    public enum FormAnimationStyle
    {
        /// <summary>
        /// アニメーションを利用しません。（※フォームにアニメーションメソッドが呼び出された場合は即座にフォームを表示/非表示します。）
        /// </summary>
        None = 0,

        /// <summary>
        /// ロール再生 / ロール終了のアニメーション効果付き
        /// </summary>
        Roll = 1,

        /// <summary>
        /// スライドイン / スライドアウトのアニメーション効果付き
        /// </summary>
        Slide = 2,

        /// <summary>
        /// フェードイン / フェードアウトのアニメーション効果付き
        /// </summary>
        Blend = 3,
    }
}
