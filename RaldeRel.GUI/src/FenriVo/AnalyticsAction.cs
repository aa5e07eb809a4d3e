namespace FenriVo
{
    /// <summary>
    /// 行为操作类型
    /// </summary>
    public enum AnalyticsAction
    {
        /// <summary>
        /// 点击或打开窗口
        /// </summary>
        ClickOrOpenWindow = 1,
        /// <summary>
        /// 确定
        /// </summary>
        Conform = 2,
        /// <summary>
        /// 操作成功
        /// </summary>
        OperationSuccess = 3,
        /// <summary>
        /// 操作失败
        /// </summary>
        OperationFailed = 4,
        /// <summary>
        /// 取消或关窗口或退出
        /// </summary>
        CancelOrCloseWindowOrExit = 5,
        /// <summary>
        /// 打开营销窗口数
        /// </summary>
        OpenMarketingWindow = 6,
        /// <summary>
        /// 营销窗口的按钮1点击数
        /// </summary>
        MarketWindowButton1 = 7,
        /// <summary>
        /// 营销窗口的按钮2点击数
        /// </summary>
        MarketWindowButton2 = 8,
        /// <summary>
        /// 营销窗口的按钮3点击数
        /// </summary>
        MarketWindowButton3 = 9,
        /// <summary>
        /// 营销窗口的按钮4点击数
        /// </summary>
        MarketWindowButton4 = 10,
    }
}
