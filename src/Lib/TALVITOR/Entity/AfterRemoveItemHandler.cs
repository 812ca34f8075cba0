using System;

namespace TALVITOR.Entity
{
    /// <summary>
    /// 从列表中移除一项之后
    /// </summary>
    public delegate void AfterRemoveItemHandler(object sender, EventArgs e);
}
