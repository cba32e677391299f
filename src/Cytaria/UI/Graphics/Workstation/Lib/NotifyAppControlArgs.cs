/*
 * Carries one notification kind as event data; the parameterless constructor leaves it at None,
 * and the property can still be changed after construction.
 */
using System;

namespace Cytaria.UI.Graphics.Workstation.Lib
{
    /// <summary>
    /// 通知システムで親Formから子供に渡す通知内容
    /// </summary>
    public class NotifyAppControlArgs : EventArgs
    {
        public NotifyAppControlArgs()
        {
        }

        public NotifyAppControlArgs(NotifyAppType notifyAppType)
        {
            NotifyAppType = notifyAppType;
        }

        /// <summary>
        /// 通知の種類
        /// </summary>
        public NotifyAppType NotifyAppType { get; set; } = NotifyAppType.None;
    }
}
