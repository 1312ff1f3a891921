/*
 * Static helpers for DevExpress WinForms screens backed by XPO. They find a user by name through a
 * Session query and push a pending edit from the focused editor into its value. They also check
 * for a property by reflection, find the nearest named control and locate a grid row's handle. One
 * more joins an integer list into a string.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Reflection;
using System.Linq;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using GestioneStudioDX.ORM;

namespace GestioneStudioDX.util
{
    public class Util
    {
        public class ItemObj
        {
            private Object fValue;
            private string fDescription;

            public Object value
            {
                get { return fValue; }
                set { fValue = value; }
            }

            public string description
            {
                get { return fDescription; }
                set { fDescription = value; }
            }
        }

        /// <summary>
        /// Returns the first Utente whose nome equals username, or null when no user matches.
        /// </summary>
        public static Utente getUtente(Session unit, String username)
        {
            return unit.Query<Utente>().Where(u => u.nome == username).FirstOrDefault();
        }

        /// <summary>
        /// Follows ActiveControl through nested containers down to the focused control. If that is
        /// the inner mask text box of a DevExpress editor, it moves up to the editor itself.
        /// DoValidate then commits the text being typed, so values read afterwards include the last
        /// edit.
        /// </summary>
        public static void forzaUltimaModificaControllo(Form form)
        {
            Control activeControl = form.ActiveControl;
            while (activeControl is ContainerControl)
                activeControl = ((ContainerControl)activeControl).ActiveControl;
            if (activeControl is TextBoxMaskBox) activeControl = activeControl.Parent;
            if (activeControl is BaseEdit) ((BaseEdit)activeControl).DoValidate();
        }

        /// <summary>
        /// Same steps as the Form overload, starting from a UserControl's active control.
        /// </summary>
        public static void forzaUltimaModificaControllo(UserControl form)
        {
            Control activeControl = form.ActiveControl;
            while (activeControl is ContainerControl)
                activeControl = ((ContainerControl)activeControl).ActiveControl;
            if (activeControl is TextBoxMaskBox) activeControl = activeControl.Parent;
            if (activeControl is BaseEdit) ((BaseEdit)activeControl).DoValidate();
        }

        /// <summary>
        /// True only when GetProperty finds a public property with that name. A null obj or name,
        /// or an ambiguous match, throws inside the try, and the catch returns false.
        /// </summary>
        public static bool PropertyExistsByName(Object obj, string PropertyName)
        {
            try
            {
                if (obj.GetType().GetProperty(PropertyName) != null) return true;
            }
            catch (Exception)
            {
                return false;
            }

            return false;
        }

        public static String getControlName(Control aControl)
        {
            // The loop stops once a control has no parent, so the name of the top-level control is
            // never returned; with none found the result is "".
            for (Control control = aControl; control.Parent != null; control = control.Parent)
            {
                if (!String.IsNullOrEmpty(control.Name))
                {
                    return control.Name;
                }
            }
            return "";
        }

        /// <summary>
        /// Linear scan with Equals over data rows: with three rows and a match at the second, it
        /// returns 1.
        /// </summary>
        public static int FindRowHandleByRowObject(GridView view, object row)
        {
            if (row != null)
            {
                for (int i = 0; i <= view.DataRowCount - 1; i++)
                {
                    if (row.Equals(view.GetRow(i)))
                    {
                        return i;
                    }
                }               
            }

            // Int32.MinValue means row was null or not found.
            return Int32.MinValue;
        }

        /// <summary>
        /// Each number is followed by a space, so [1, 2] gives "1 2 " and an empty list gives "".
        /// </summary>
        public static String lstToString(List<int> lst)
        {
            String str = "";
            foreach (int x in lst)
            {
                str += x + " ";
            }

            return str;
        }
    }
}
