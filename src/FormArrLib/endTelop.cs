namespace FormArrLib{
	/// <summary>
	/// アニメーションの終了イベントを通知するデリゲート
	/// </summary>
	public delegate void endTelop();
	/// <summary>
	/// アニメーション終了イベント(フォーム)
	/// </summary>
	public delegate void endTelopForm();
	/// <summary>
	/// アニメーション終了イベント(トップフォーム)
	/// </summary>
	public delegate void endTelopTopForm();
}
