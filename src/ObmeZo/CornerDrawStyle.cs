namespace ObmeZo {
    /// <summary>
    /// 角部分描画様式
    /// </summary>
    public enum CornerDrawStyle {
        /// <summary>
        /// 左上部 丸印
        /// </summary>
        RoundLeftTop,
        /// <summary>
        /// 右上部 丸印
        /// </summary>
        RoundRightTop,
        /// <summary>
        /// 右下部 丸印
        /// </summary>
        RoundRightBottom,
        /// <summary>
        /// 左下部 丸印
        /// </summary>
        RoundLeftBottom,
        /// <summary>
        /// 右上部 左に寄る
        /// </summary>
        SpaceRightTop,
        /// <summary>
        /// 左辺部 境界線様式
        /// </summary>
        BorderLeft,
        /// <summary>
        /// 上部 境界線様式
        /// </summary>
        BorderTop,
        /// <summary>
        /// 右辺部 境界線様式
        /// </summary>
        BorderRight,
        /// <summary>
        /// 下部 境界線様式
        /// </summary>
        BorderBottom,
        /// <summary>
        /// 汎用空印(final項目)
        /// </summary>
        Normal,
    }
    /// <summary>
    /// 左上部(丸印⇔境界線⇔空白)
    /// </summary>
    public enum CornerDrawStyle_LeftTop {
        /// <summary>
        /// Each member reuses the number of the CornerDrawStyle value it mirrors, so a value cast
        /// between this enum and CornerDrawStyle keeps its meaning. Reordering CornerDrawStyle
        /// shifts these numbers too.
        /// </summary>
        Round      = (int)CornerDrawStyle.RoundLeftTop,
        BorderLeft = (int)CornerDrawStyle.BorderLeft,
        BorderTop  = (int)CornerDrawStyle.BorderTop,
        Normal     = (int)CornerDrawStyle.Normal,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        DrawGaussian = Round, Bevel = Round, DrawNONE = Normal,
    }
    /// <summary>
    /// 右上部(丸印⇔境界線⇔空白)
    /// </summary>
    public enum CornerDrawStyle_RightTop {
        /// <summary>
        /// Only the right-top corner has a Space choice. It maps to SpaceRightTop, which no other
        /// corner enum uses.
        /// </summary>
        Round       = (int)CornerDrawStyle.RoundRightTop,
        Space       = (int)CornerDrawStyle.SpaceRightTop,
        BorderTop   = (int)CornerDrawStyle.BorderTop,
        BorderRight = (int)CornerDrawStyle.BorderRight,
        Normal      = (int)CornerDrawStyle.Normal,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        DrawGaussian = Round, Bevel = Round, DrawNONE = Normal,
    }
    /// <summary>
    /// 右下部(丸印⇔境界線⇔空白)
    /// </summary>
    public enum CornerDrawStyle_RightBottom {
        /// <summary>
        /// The values are shared with CornerDrawStyle, so BorderRight here has the same number as
        /// BorderRight in the right-top enum.
        /// </summary>
        Round       = (int)CornerDrawStyle.RoundRightBottom,
        BorderRight = (int)CornerDrawStyle.BorderRight,
        BorderBottom = (int)CornerDrawStyle.BorderBottom,
        Normal      = (int)CornerDrawStyle.Normal,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        DrawGaussian = Round, Bevel = Round, DrawNONE = Normal,
    }
    /// <summary>
    /// 左下部(丸印⇔境界線⇔空白)
    /// </summary>
    public enum CornerDrawStyle_LeftBottom {
        /// <summary>
        /// BorderLeft and BorderBottom have the same numbers as in the left-top and right-bottom
        /// enums. A cast between corner enums only holds for names they share.
        /// </summary>
        Round      = (int)CornerDrawStyle.RoundLeftBottom,
        BorderLeft = (int)CornerDrawStyle.BorderLeft,
        BorderBottom = (int)CornerDrawStyle.BorderBottom,
        Normal     = (int)CornerDrawStyle.Normal,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        DrawGaussian = Round, Bevel = Round, DrawNONE = Normal,
    }

    /// <summary>
    /// 境界線描画様式
    /// </summary>
    public enum LineBorderDrawStyle {
        /// <summary>
        /// 左辺部 境界線様式
        /// </summary>
        BorderLeft = (int)CornerDrawStyle.BorderLeft,
        /// <summary>
        /// 上部 境界線様式
        /// </summary>
        BorderTop = (int)CornerDrawStyle.BorderTop,
        /// <summary>
        /// 右辺部 境界線様式
        /// </summary>
        BorderRight = (int)CornerDrawStyle.BorderRight,
        /// <summary>
        /// 下部 境界線様式
        /// </summary>
        BorderBottom = (int)CornerDrawStyle.BorderBottom,
        /// <summary>
        /// 汎用空印(final項目)
        /// </summary>
        Normal = (int)CornerDrawStyle.Normal,
    }
    /// <summary>
    /// 左境界(線⇔空白)
    /// </summary>
    public enum LineBorderDrawStyle_Left {
        /// <summary>
        /// Values chain through LineBorderDrawStyle to CornerDrawStyle. Every side's Normal
        /// therefore has the same number as CornerDrawStyle.Normal.
        /// </summary>
        Border = (int)LineBorderDrawStyle.BorderLeft,
        Normal = (int)LineBorderDrawStyle.Normal,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        DrawGaussian = Border, Line = Border, DrawNONE = Normal,
    }
    /// <summary>
    /// 上境界(線⇔空白)
    /// </summary>
    public enum LineBorderDrawStyle_Top {
        /// <summary>
        /// Border has the number of CornerDrawStyle.BorderTop, the same as the BorderTop member of
        /// the two top corner enums.
        /// </summary>
        Border = (int)LineBorderDrawStyle.BorderTop,
        Normal = (int)LineBorderDrawStyle.Normal,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        DrawGaussian = Border, Line = Border, DrawNONE = Normal,
    }
    /// <summary>
    /// 右境界(線⇔空白)
    /// </summary>
    public enum LineBorderDrawStyle_Right {
        /// <summary>
        /// Border has the same number as BorderRight in the right-top and right-bottom corner
        /// enums.
        /// </summary>
        Border = (int)LineBorderDrawStyle.BorderRight,
        Normal = (int)LineBorderDrawStyle.Normal,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        DrawGaussian = Border, Line = Border, DrawNONE = Normal,
    }
    /// <summary>
    /// 下境界(線⇔空白)
    /// </summary>
    public enum LineBorderDrawStyle_Bottom {
        /// <summary>
        /// Border has the same number as BorderBottom in the two bottom corner enums.
        /// </summary>
        Border = (int)LineBorderDrawStyle.BorderBottom,
        Normal = (int)LineBorderDrawStyle.Normal,
        // 画面側で使われている別名 (どれも既存の値と同じ)
        DrawGaussian = Border, Line = Border, DrawNONE = Normal,
    }
}
