using System;
using System.Windows.Forms;

namespace BRANELOR.Components.CncDataBox
{
    public partial class CncDataBox
    {
        #region Delegate

        public delegate void LimitErrorTest(object sender, EventArgs e);
        public delegate void LimitFracDigTest(object sender, EventArgs e);
        public delegate void LimitIntDigTest(object sender, EventArgs e);
        #endregion  

        #region Public Events

        public event LimitErrorTest ErrorLimit;

        public event LimitIntDigTest ErrorIntergerDigits;

        public event LimitIntDigTest ErrorFractionDigits;

        #endregion

        #region EventHandling
        protected virtual void OnErrorLimit(EventArgs e)
        {
            if (ErrorLimit != null)
            {
                ErrorLimit(this, e);
            }
        }

        protected virtual void OnErrorIntergerDigits(EventArgs e)
        {
            if (ErrorIntergerDigits != null)
            {
                ErrorIntergerDigits(this, e);
            }
        }

        protected virtual void OnErrorFractionDigits(EventArgs e)
        {
            if (ErrorFractionDigits != null)
            {
                ErrorFractionDigits(this, e);
            }
        }
        #endregion

    }
}
