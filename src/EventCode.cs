namespace Common
{
    /// <summary>
    /// 客户端主动发起的
    /// </summary>
    public enum OperationCode:byte
    {
        /// <summary>
        /// Values are sent as single bytes and numbered from zero in declaration order, so
        /// inserting or reordering members changes the codes clients and server exchange.
        /// </summary>
        Defalut,
        Login,
        Register,
        PlayerNewPosition
    }

    /// <summary>
    /// 服务器主动发起的
    /// </summary>
    public enum EventCode:byte
    {
        /// <summary>
        /// 生成新的玩家
        /// </summary>
        NewPlayer,
        /// <summary>
        /// 玩家位置改变情况
        /// </summary>
        PlayerPosition,
        /// <summary>
        /// 删除不在线玩家
        /// </summary>
        ClosePlayer,
    }

    /// <summary>
    /// 当前传的参数是什么
    /// </summary>
    public enum ParameterCode:byte
    {
        Defalut,
        Name,
        Password,
        Message,
        Status,
        JsonData
    }
}
