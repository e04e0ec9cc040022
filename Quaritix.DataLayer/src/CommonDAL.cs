/*
 * Defines OnlineMemberList, a plain record pairing a MEMBERID with a session ID and last activity
 * time, and a static helper that binds a data source to a list control in one call.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Quaritix.DataLayer
{
    public class OnlineMemberList 
    {
        public int MEMBERID { get; set; }
        public string SessionId { get; set; }
        public DateTime LastActivity { get; set; }
    }


    /// <summary>
    /// controlal üzerindeki control doldurulduktan sonra gelen
    /// parametreler sayasinde hangi controlün doldurlacağını anlıyacaktır.
    /// </summary>
    public class fillControl 
    {
        /// <summary>
        /// Sets DataSource, DataTextField and DataValueField, then calls DataBind, so the control
        /// is filled immediately; text and value name properties of the items in obj. Any other
        /// control type is left unchanged, with no error.
        /// </summary>
        public static void FillControl(Control control,object obj,string text,string value)
        {
            if (control is DropDownList)
            {
                ((DropDownList)control).DataSource = obj;
                ((DropDownList)control).DataTextField = text;
                ((DropDownList)control).DataValueField = value;
                ((DropDownList)control).DataBind();
            }
            else if (control is CheckBoxList)
            {
                ((CheckBoxList)control).DataSource = obj;
                ((CheckBoxList)control).DataTextField = text;
                ((CheckBoxList)control).DataValueField = value;
                ((CheckBoxList)control).DataBind();

            }
        }
    }
}
