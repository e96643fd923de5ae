namespace MelsaZo.Models.Core
{
    /// <summary>
    /// 用户类型
    /// </summary>
    public enum UserType
    {
    }
}
