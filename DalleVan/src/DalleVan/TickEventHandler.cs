using System;

namespace DalleVan
{
    /// <summary>
    /// Raised by TickTimer once a second with the seconds left.
    /// </summary>
    public delegate void TickEventHandler(object sender, EventArgs e, int remainingTime);
}
