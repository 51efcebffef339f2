using System;

namespace CalleLia.Enums
{
    /// <summary>
    /// 2FA Type currently used by authorized user
    /// </summary>
    public enum TwoFATypeEnum : byte
    {
        /// <summary>
        /// None is 0, so an unset value means no 2FA.
        /// </summary>
        None = 0,
        Email = 1,
        MobileApp = 2
    }
}
