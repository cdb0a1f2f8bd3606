/*
 * Sorts tree nodes and flags empty required input controls. TreeNodeComparer chooses one of two
 * orderings from FieldName1 and compares nodes by a string taken from each node's Tag, either a
 * label-tree struct or a DataRow column. RequiredFields tests text boxes, date pickers and combos
 * for an empty value and tints each empty, enabled one with ErrorColor. It shows a translated
 * message only for the first failure and attaches a shared handler that resets the control's
 * background when the user edits it.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.ServiceModel;

using Utils;
using ima;

namespace A
{
	class TreeNodeComparer : System.Collections.IComparer
	{
        private string FieldName1 = "";
        /// <summary>
        /// Column read by CompareDataRows; only the two-argument constructor replaces it.
        /// </summary>
        private string SortName = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(12772);

        /// <summary>
        /// Leaves FieldName1 empty, so Compare uses the label-tree ordering.
        /// </summary>
        public TreeNodeComparer()
		{
		}

        public TreeNodeComparer(string FieldName1) 
		{
            this.FieldName1 = FieldName1;
		}

        public TreeNodeComparer(string FieldName1, string FieldName2)
		{
            this.FieldName1 = FieldName1;
            this.SortName = FieldName2;
		}

        /// <summary>
        /// Dispatches on FieldName1. An empty value or one string from
        /// c7ee50b2e347bc031dc8fa224783a3098 selects the label-tree order, and another selects the
        /// DataRow order. Any other value returns 0 for every pair, so all nodes compare equal.
        /// </summary>
        public int Compare(object x, object y)
        {
            if (FieldName1 == "" || FieldName1 == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790209))
                return CompareLabelTree(x, y);
            if (FieldName1 == c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(1527571))
                return CompareDataRows(x, y);

            return 0;
        }

        /// <summary>
        /// Orders by the SortName column as text. Only x's Tag is type-tested, so both nodes must
        /// carry DataRows or the cast of y's Tag throws. A DBNull value becomes an empty string,
        /// which sorts before any non-empty text.
        /// </summary>
        private int CompareDataRows(object x, object y)
        {
            TreeNode tx = x as TreeNode;
            TreeNode ty = y as TreeNode;
            
            if (tx.Tag is DataRow)
            {
                DataRow rx = (DataRow)tx.Tag;
                DataRow ry = (DataRow)ty.Tag;

                string s1 = rx[SortName].ToString();
                string s2 = ry[SortName].ToString();

                return string.Compare(s1, s2);
            }
            else
                return 0;
        }


		/// <summary>
		/// Each side falls back from LabTree_Name to LabLeaf_Name to LabLeaf_Desc while the earlier
		/// one is empty. Example: a node with tree name "" and leaf name "B", compared with a node
		/// whose tree name is "A", compares "B" with "A". The result is positive, so the first node
		/// sorts after the second. As in CompareDataRows, y's Tag is cast without a type test.
		/// </summary>
		public int CompareLabelTree(object x, object y)
		{
			TreeNode tx = x as TreeNode;
			TreeNode ty = y as TreeNode;

            if (tx.Tag is Defs.LocalDef.LabelTreeStruct)
			{
                Defs.LocalDef.LabelTreeStruct rx = (Defs.LocalDef.LabelTreeStruct)tx.Tag;
                Defs.LocalDef.LabelTreeStruct ry = (Defs.LocalDef.LabelTreeStruct)ty.Tag;

                string s1 = rx.LabTree_Name;
                if (s1 == "")
                    s1 = rx.LabLeaf_Name;
                if (s1 == "")
                    s1 = rx.LabLeaf_Desc;

                string s2 = ry.LabTree_Name;
                if (s2 == "")
                    s2 = ry.LabLeaf_Name;
                if (s2 == "")
                    s2 = ry.LabLeaf_Desc;

                return string.Compare(s1, s2);
			}
			else
				return 0;
		}
	}


	internal class RequiredFields
	{
		public RequiredFields()  {}

		internal static System.Drawing.Color ErrorColor = System.Drawing.Color.FromArgb(255, 192, 192);
		internal static System.Drawing.Color NormalColor = System.Drawing.Color.White;

        /// <summary>
        /// Returns true when the control counts as missing. A disabled control is never tinted and
        /// returns false, so it cannot block the caller. The date picker is tinted through its
        /// inner edt control instead of itself. With showMessage set, a message built from a format
        /// string and two translated values is shown, and focus then moves to the control.
        /// </summary>
        internal static bool MarkRequired(Control control, string fieldName, bool showMessage = true)
        {
            if (!control.Enabled)
                return false;

            if (control is pComponents.pSpecialDateTimePicker)
                (control as pComponents.pSpecialDateTimePicker).edt.BackColor = ErrorColor;
            else
                control.BackColor = ErrorColor;

            if (showMessage)
            {
                DialogResult result = Utils.gf.pMessage(string.Format(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790240), Utils.pLanguageClass.lngMain.TranslateOneValue(c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790261)), Utils.pLanguageClass.lngMain.TranslateOneValue(fieldName)));
                control.Focus();
            }

            return true;
        }

        /// <summary>
        /// Colors the label's text; nothing in this class sets it back.
        /// </summary>
        public static void HighlightLabel(System.Windows.Forms.Label why)
        {
            why.ForeColor = System.Drawing.Color.IndianRed;
        }

        /// <summary>
        /// Because of the Trim, whitespace-only text counts as empty.
        /// </summary>
        internal static bool CheckTextBox(TextBox tx, string fieldName, bool showMessage = true)
		{
            if (tx.Text.Trim() == "")
                return MarkRequired(tx, fieldName, showMessage);

			return false;
		}

        internal static bool CheckDatePicker(pComponents.pSpecialDateTimePicker cb, string fieldName, bool showMessage = true)
		{
            // This check treats a Value of -1 as no date chosen.
            if (cb.Value == -1) 
                return MarkRequired(cb, fieldName, showMessage);

			return false;
		}

        internal static bool CheckCombo(pComponents.pMultiColumnCombo cb, string fieldName, bool showMessage = true)
		{
			// Any selected value below 1, including 0 and negatives, counts as no selection.
			if (ima.Functions.ComboSelValue(cb) < 1)
                return MarkRequired(cb, fieldName, showMessage);

			return false;
		}

        internal static bool CheckCombo(pComponents.pComboBox cb, string fieldName, bool showMessage = true)
        {
            if (ima.Functions.ComboSelValue(cb) < 1)
                return MarkRequired(cb, fieldName, showMessage);

            return false;
        }

        /// <summary>
        /// Returns true if at least one control failed. Each control's Tag string is the field name
        /// shown to the user, so Tag must be set or ToString throws. first becomes true after the
        /// first failure and is passed negated as showMessage. As a result, only the first failing
        /// control shows a message and gets focus, and later ones are only tinted. Removing the
        /// handler before adding it stops repeated validation from attaching it twice to the same
        /// event.
        /// </summary>
        internal static bool CheckRequiredControls(System.Collections.Generic.List<Control> ctrlsToSet)
        {
            var ctrlsOK = new System.Collections.Generic.List<Control>();
            bool first = false;
            foreach (Control ctrl in ctrlsToSet)
            {
                bool okToAdd = false;

                if (ctrl is pComponents.pMultiColumnCombo)
                {
                    pComponents.pMultiColumnCombo cb1 = (ctrl as pComponents.pMultiColumnCombo);
                    okToAdd = CheckCombo(cb1, cb1.Tag.ToString(), !first);
                    if (okToAdd)
                    {
                        cb1.SelectedValueChanged -= new EventHandler(OnRequiredControlChanged);
                        cb1.SelectedValueChanged += new EventHandler(OnRequiredControlChanged);
                        first = true;
                    }
                }

                if (ctrl is pComponents.pComboBox)
                {
                    var cb1 = (ctrl as pComponents.pComboBox);
                    okToAdd = CheckCombo(cb1, cb1.Tag.ToString(), !first);
                    if (okToAdd)
                    {
                        cb1.SelectedValueChanged -= new EventHandler(OnRequiredControlChanged);
                        cb1.SelectedValueChanged += new EventHandler(OnRequiredControlChanged);
                        first = true;
                    }
                }

                if (ctrl is pComponents.pSpecialDateTimePicker)
                {
                    pComponents.pSpecialDateTimePicker cb1 = (ctrl as pComponents.pSpecialDateTimePicker);
                    okToAdd = CheckDatePicker(cb1, cb1.Tag.ToString(), !first);
                    if (okToAdd)
                    {
                        // The date picker listens on its inner edt's TextChanged, the same control
                        // MarkRequired tinted.
                        cb1.edt.TextChanged -= new EventHandler(OnRequiredControlChanged);
                        cb1.edt.TextChanged += new EventHandler(OnRequiredControlChanged);
                        first = true;
                    }
                }

                if (ctrl is TextBox)
                {
                    TextBox cb1 = (ctrl as TextBox);
                    okToAdd = CheckTextBox(cb1, cb1.Tag.ToString(), !first);
                    if (okToAdd)
                    {
                        cb1.TextChanged -= new EventHandler(OnRequiredControlChanged);
                        cb1.TextChanged += new EventHandler(OnRequiredControlChanged);
                        first = true;
                    }
                }

                if (okToAdd)
                    ctrlsOK.Add(ctrl);
            }

            return ctrlsOK.Count > 0;
		}

        /// <summary>
        /// Sets the sender's background to white according to its type; the handler stays attached
        /// afterwards.
        /// </summary>
        private static void OnRequiredControlChanged(object sender, EventArgs e)
		{
            if (sender is TextBox)
                (sender as TextBox).BackColor = System.Drawing.Color.White;
            if (sender is pComponents.pComboBox)
                (sender as pComponents.pComboBox).BackColor = System.Drawing.Color.White;
            if (sender is pComponents.pMultiColumnCombo)
                (sender as pComponents.pMultiColumnCombo).BackColor = System.Drawing.Color.White;
            if (sender is pComponents.pSpecialDateTimePicker)
                (sender as pComponents.pSpecialDateTimePicker).edt.BackColor = System.Drawing.Color.White;
		}
	}
}
