namespace FenriVo
{
    /// <summary>
    /// 定义一个 动态调用 方法签名
    /// delegate的签名 只有返回值 跟 参数列表 需一致
    /// 参数的名称可以自定义
    /// </summary>
    public delegate object DeleDynamic(object sender, params object[] pramas);

    /// <summary>
    /// DelegateObj返回一个自身对象，调用的时候用起来比较方便
    /// </summary>
    public class DelegateObj
    {
        /// <summary>
        /// Only the constructor assigns this, so CallMethod always returns the delegate passed at
        /// construction.
        /// </summary>
        private DeleDynamic _deleDynamic;
        /// <summary>
        /// 使用自己业务方法的对象
        /// </summary>
        public DeleDynamic CallMethod { get { return _deleDynamic; } }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DelegateObj(DeleDynamic deleDynamic)
        {
            // A null delegate is stored as given, and calling CallMethod on it then throws
            // NullReferenceException.
            _deleDynamic = deleDynamic;
        }
        /// <summary>
        /// static function 获取自身对象
        /// </summary>
        public static DelegateObj Function(DeleDynamic deleDynamic)
        {
            // Each call builds a new wrapper, even for the same delegate.
            return new DelegateObj(deleDynamic);
        }
    }
}
