namespace ObmeZo.CustomForm {
    /// <summary>
    /// CustomFormChildControlBase用拡張プロパティ変更イベントデリゲート
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    public delegate void ChildPropertyChangedEventHandler(object sender, ChildPropertyChangedEventArgs args);
}
