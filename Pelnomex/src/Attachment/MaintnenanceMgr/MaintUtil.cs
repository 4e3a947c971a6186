/*
 * Declares an empty class whose only member is a constructor that does nothing.
 */
using System.Windows;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Pelnomex.Controls;
using Pelnomex.Utils;
using Pelnomex.Data;

namespace Attachment.MaintnenanceMgr
{
    class MaintUtil
    {
        public MaintUtil()
        {
        }
    }
}
