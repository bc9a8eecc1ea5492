/*
 * Supplies designer component names as the type name plus the first free number, and accepts only
 * names of ASCII letters and digits that start with a letter.
 */
using System;
using System.Drawing.Design;
using System.Text.RegularExpressions;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;

namespace Draterio.Windows.Forms.v1.DesignerLib
{
    public class DGLNameCreationService : INameCreationService
    {
        #region Methods
        public string CreateName(IContainer container, Type dataType)
        {
            if (container == null)
                return string.Empty;

            int i = 0;
            string before = dataType.Name;
            // Counts up from 1 until the container has no component of that name; with Button1 and
            // Button2 taken, a Button yields Button3.
            do {
                i++;
            } while (container.Components[before + i.ToString()] != null);
            return before + i.ToString();
        }
        public void ValidateName(string name)
        {
            if (!IsValidName(name))
                throw new ArgumentException("Not a valid 'Name'!");
        }
        public bool IsValidName(string name)
        {
            // Blank or whitespace-only names fail here; "Item_1" and "ab c" fail the last check.
            if (name.Trim() == string.Empty)
                return false;

            Regex Regex = new Regex("[a-zA-Z]");
            if (Regex.IsMatch(name[0].ToString()) == false)
                return false;

            Regex = new Regex("[^a-zA-Z0-9]");
            return !Regex.IsMatch(name);
        }
        #endregion
    }
}
