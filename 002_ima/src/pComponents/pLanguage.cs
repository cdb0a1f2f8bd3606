/*
 * Translates user interface text through a sorted table that maps program text to a translated
 * element holding two variants, strLng and strUD. Callers fill the table with ClearTranslations
 * and AddOnetranslation, then run TranslateAll on a form or the strip, menu and tree helpers.
 * Every one of these routes each text through TranslateOneValue. TranslateOneValue strips a
 * trailing colon, splits off a bracketed suffix, looks up the rest, and re-attaches both pieces.
 * ReturnDefault chooses which variant is returned. The Before/After events let subscribers observe
 * each lookup.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace pComponents 
{
	[System.Drawing.ToolboxBitmap(typeof(pComponents.pLanguage), "Icons.pLanguage.bmp")]
	[System.ComponentModel.ToolboxItem(true)]	

    public partial class pLanguage : System.ComponentModel.Component
	{
		/// <summary>
		/// Keyed by the element's strPRG text. It is created lazily by ClearTranslations or
		/// AddOnetranslation; until then every lookup throws inside a try, so texts come back
		/// unchanged.
		/// </summary>
		System.Collections.SortedList MyTranslation;
		
		/// <summary>
		/// BeforeTranslate receives the raw input. AfterTranslate receives the input and the
		/// looked-up text, before the currency replacement and before the suffix and colon are
		/// re-attached.
		/// </summary>
		public event BeforeTranslationEventhandler BeforeTranslate = null;
		public event AfterTranslationEventHandler AfterTranslate = null;

        /// <summary>
        /// True makes TranslateOneValue return strLng; false makes it return strUD.
        /// </summary>
        private bool _ReturnDefault = true;

        /// <summary>
        /// Substituted for every "[cur]" in TranslateOneValue's result only; ReturnUDTOneValue and
        /// ReturnLngOneValue leave it untouched.
        /// </summary>
        public string mainCurrency = "";
        // Opens the user-defined part of a text, as in "VAT[Value added tax]".
        private const string PSEP_START_UDT_TOKEN = "[";

        private System.ComponentModel.IContainer components = null;

        public pLanguage()
        {
            InitializeComponent();
        }

        public pLanguage(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        [System.ComponentModel.Category("_Special")]
        [System.ComponentModel.Description("")]
        public bool ReturnDefault
        {
            get { return _ReturnDefault; }
            set
            {
                if (_ReturnDefault != value)
                    _ReturnDefault = value;
            }
        }

        //
        //translate MenuStrip
        //
        public void TranslateOneMenu(pContextMenuStrip sender)
        {
            // Items that are not ToolStripMenuItem become null through the as cast, and the
            // menu-item overload skips null, so separators and other item types are left alone.
            for (int i = 0; i < sender.Items.Count; i++)
            {
                //Item is drop Down button
                TranslateToolStripItem(sender.Items[i] as ToolStripMenuItem);

            }
        }




        public void TranslateOneMenu(MenuStrip sender)
        {
            for (int i = 0; i < sender.Items.Count; i++)
            {
                //Item is drop Down button
                TranslateToolStripItem(sender.Items[i] as ToolStripMenuItem);

            }
        }

        //
        //translate toolstrip component
        //
        public void TranslateOneToolStrip(pToolStrip ts)
        {


            int x;
            // Buttons, labels, split buttons and drop-down buttons get only their own Text and
            // ToolTipText here; only menu items are walked into their DropDownItems.
            for (x = 0; x < ts.Items.Count; x++)
            {
                //Item is buttton
                if (ts.Items[x] is ToolStripButton)
                {
                    (ts.Items[x] as ToolStripButton).Text = TranslateOneValue((ts.Items[x] as ToolStripButton).Text);
                    (ts.Items[x] as ToolStripButton).ToolTipText = TranslateOneValue((ts.Items[x] as ToolStripButton).ToolTipText);
                }

                //Item is label
                if (ts.Items[x] is ToolStripLabel)
                    (ts.Items[x] as ToolStripLabel).Text = TranslateOneValue((ts.Items[x] as ToolStripLabel).Text);

                //Item is splitbutton
                if (ts.Items[x] is ToolStripSplitButton)
                {
                    (ts.Items[x] as ToolStripSplitButton).Text = TranslateOneValue((ts.Items[x] as ToolStripSplitButton).Text);
                    (ts.Items[x] as ToolStripSplitButton).ToolTipText = TranslateOneValue((ts.Items[x] as ToolStripSplitButton).ToolTipText);
                }

                //Item is drop Down button
                if (ts.Items[x] is ToolStripDropDownButton)
                {
                    (ts.Items[x] as ToolStripDropDownButton).Text = TranslateOneValue((ts.Items[x] as ToolStripDropDownButton).Text);
                    (ts.Items[x] as ToolStripDropDownButton).ToolTipText = TranslateOneValue((ts.Items[x] as ToolStripDropDownButton).ToolTipText);

                }

                if (ts.Items[x] is ToolStripMenuItem)
                {
                    TranslateToolStripItem(ts.Items[x]);
                }    

            }

        }










        //
        //translate toolstrip component
        //
        public void TranslateOneToolStripNew(pToolStrip ts)
        {

            int x;
            for (x = 0; x < ts.Items.Count; x++)
            {
                 // Every item's Text and ToolTipText is translated regardless of its type.
                 ts.Items[x].Text = TranslateOneValue(ts.Items[x].Text);
                    ts.Items[x].ToolTipText = TranslateOneValue(ts.Items[x].ToolTipText);

                //Item is drop Down button
                if (ts.Items[x] is ToolStripDropDownButton || ts.Items[x] is ToolStripMenuItem)
                {
                    // The ToolStripItem overload passes the item's own Text and ToolTipText
                    // through TranslateOneValue again, then walks its DropDownItems.
                    TranslateToolStripItem(ts.Items[x]);
                }

            }

        }


        /// <summary>
        /// This overload accepts any ToolStripItem, including separators. It translates the item
        /// itself first, then recurses into the children of drop-down buttons and menu items.
        /// </summary>
        private void TranslateToolStripItem(ToolStripItem ts)
        {
            ts.Text = TranslateOneValue(ts.Text);
            ts.ToolTipText = TranslateOneValue(ts.ToolTipText);

            int i;
            if (ts is ToolStripDropDownButton)
            {
                for (i = 0; i < (ts as ToolStripDropDownButton).DropDownItems.Count; i++)
                    TranslateToolStripItem((ts as ToolStripDropDownButton).DropDownItems[i]);
            }
            if (ts is ToolStripMenuItem)
            {
                for (i = 0; i < (ts as ToolStripMenuItem).DropDownItems.Count; i++)
                    TranslateToolStripItem((ts as ToolStripMenuItem).DropDownItems[i]);
            }

        }
        

        //
        //translate TreeView component
        //
        public void TranslateOneTreeView(pTreeView tv)
        {
            // Roots and their direct children are handled inline, and TranslateTreeNodeChild
            // covers deeper levels. For root → child → grandchild, the root is translated here,
            // the child at the inner loop, and the grandchild inside TranslateTreeNodeChild.
            for (int x = 0; x < tv.Nodes.Count; x++)
            {
                tv.Nodes[x].Text = TranslateOneValue(tv.Nodes[x].Text);

                for (int y = 0; y < tv.Nodes[x].Nodes.Count; y++)
                {
                    tv.Nodes[x].Nodes[y].Text = TranslateOneValue(tv.Nodes[x].Nodes[y].Text);

                    TranslateTreeNodeChild(tv.Nodes[x].Nodes[y]);
                }
            }
        }


        /// <summary>
        /// Depth-first recursion over tn's descendants; tn's own text is left to the caller.
        /// </summary>
        private void TranslateTreeNodeChild(TreeNode tn)
        {
            for (int y = 0; y < tn.Nodes.Count; y++)
            {
                tn.Nodes[y].Text = TranslateOneValue(tn.Nodes[y].Text);

                TranslateTreeNodeChild(tn.Nodes[y]);
            }

        }

        /// <summary>
        /// The null check lets callers pass "as ToolStripMenuItem" casts directly. Children are
        /// translated before the item itself, and non-menu children arrive as null and are skipped.
        /// </summary>
        private void TranslateToolStripItem(System.Windows.Forms.ToolStripMenuItem ts)
        {

            int x;

            if (ts != null)
            {
                if (ts.DropDownItems != null)
                {
                    for (x = 0; x < ts.DropDownItems.Count; x++)
                        TranslateToolStripItem(ts.DropDownItems[x] as System.Windows.Forms.ToolStripMenuItem);
                }

                ts.Text = TranslateOneValue(ts.Text);
                ts.ToolTipText = TranslateOneValue(ts.ToolTipText);
            }

        }
        




        /// <summary>
        /// Ensures the table exists before clearing it, so later lookups find an empty table
        /// instead of throwing. Any exception is swallowed.
        /// </summary>
        public void ClearTranslations()
		{
			try 
			{
				if (MyTranslation == null)
					MyTranslation = new System.Collections.SortedList();

				MyTranslation.Clear();
				
				
				
			}
			catch
			{}
		}

		
		public void AddOnetranslation(pCommon.TLanguageElement e)
		{
			try
			{
				if (MyTranslation == null)
					MyTranslation = new System.Collections.SortedList();
			
		
				pCommon.TTranslatedLanguageElement tte =new pCommon.TTranslatedLanguageElement();
				tte.strLng = e.strLNG;
				tte.strUD = e.strUD;

				// SortedList.Add throws on a duplicate or null key. The catch swallows it, so the
				// first entry for a strPRG stays and later duplicates are dropped silently.
				MyTranslation.Add(e.strPRG,tte);
			}
			catch
			{}


		}


        /// <summary>
        /// Cuts s at outermost brackets only, so nested brackets stay inside one piece. For
        /// "A[b[c]]d" the pieces are "A" (flag true), "[b[c]]" (flag false) and "d" (flag true,
        /// added after the loop).
        /// </summary>
        private static void SplitStringList(string s, out System.Collections.Generic.List<bool> IsUDT, out System.Collections.Generic.List<String> ReturnArray)
        {
            IsUDT = new System.Collections.Generic.List<bool>();
            ReturnArray = new System.Collections.Generic.List<string>();
            string sUDTvalue = "";
            int UDTDepth = 0;

            for (int y = 0; y < s.Length; y++)
            {
                char ch_tmp = s[y];
                switch (ch_tmp)
                {
                    case '[':
                        // UDT
                        if (UDTDepth == 0)
                        {
                            // The text before an opening bracket is flushed even when empty, so
                            // "[x]" yields "" and then "[x]".
                            ReturnArray.Add(sUDTvalue);
                            IsUDT.Add(true);
                            sUDTvalue = "";
                        }
                        UDTDepth++;
                        sUDTvalue += ch_tmp;
                        break;
                    case ']':
                        // UDT ENDE
                        UDTDepth--;
                        sUDTvalue += ch_tmp;
                        if (UDTDepth == 0)
                        {
                            ReturnArray.Add(sUDTvalue); // aktuellen Wert Hinzufügen
                            IsUDT.Add(false);
                            sUDTvalue = "";
                        }
                        break;
                    default:
                        sUDTvalue += ch_tmp;
                        break;
                }
            }
            // The trailing remainder gets flag true if all brackets closed, and false if an
            // opening bracket was never closed, as in "a[b", which yields "a" and "[b".
            if (sUDTvalue != "")
            {
                ReturnArray.Add(sUDTvalue); // aktuellen Wert Hinzufügen
                IsUDT.Add(UDTDepth == 0);
            }
        }


        public string TranslateOneValue(string Value)
		{
			try
			{
				// Empty input is returned as is, and null becomes "", without raising any event.
				if (Value == "")
					return Value;

				if (Value == null)
					return "";
				
				string rest = "";

				string sol = Value;
				string sUDT = "";

                // Raised before the table is touched, so it fires even when the lookup later
                // throws.
                if (BeforeTranslate != null)
                    BeforeTranslate(this, Value);



				// The colon is removed only for the lookup and re-added at the end: "Name:" looks
				// up "Name" and returns its translation followed by ":".
				if (Value[Value.Length-1] == ':')
				{
					rest = ":";
					sol = sol.Remove(Value.Length -1 ,1);
				}

				/*
				 * check if contains UDT and Text
				 * Example:
				 * VAT[Value added tax]
				 */
				if (Value.Contains(PSEP_START_UDT_TOKEN))
				{

                    System.Collections.Generic.List<bool> isUDT; System.Collections.Generic.List<string> r;
                    // The split runs on the full Value, so a trailing colon ends up in a third
                    // piece that is ignored here. "VAT[Value added tax]:" gives the key "VAT" and
                    // the suffix "[Value added tax]", and the colon still returns through rest.
                    SplitStringList(Value, out isUDT, out r);
                    

					try
					{
                        // Trimming makes "VAT [Value added tax]" look up "VAT" rather than "VAT ".
                        sol = r[0].Trim();  // Left Part of the Value
                        sUDT = r[1];        // Right Part of the value
					}
					catch
					{
					}
				}


                // On a miss, the stripped key text itself becomes the result.
                int x = MyTranslation.IndexOfKey(sol);
                string tmp = sol;

                if (x >= 0)
				{
					pCommon.TTranslatedLanguageElement e = (pCommon
                        .TTranslatedLanguageElement)MyTranslation.GetByIndex(MyTranslation.IndexOfKey(sol));
					if (_ReturnDefault == true)
						tmp = e.strLng;
					else
						tmp = e.strUD;
				}

                // Subscribers see the result before "[cur]" is replaced and before the suffix and
                // colon are re-attached.
                if (AfterTranslate != null)
                    AfterTranslate(this, Value, tmp);

                //Hier konvertierung 

                tmp = tmp.Replace("[cur]", mainCurrency);
                
				// The bracketed suffix is appended untranslated, after one space, brackets
				// included.
				if (sUDT != "")
					tmp = tmp +  " " + sUDT;
				return tmp + rest;
			}
			catch
			{
				// Any exception, including a missing table or one thrown by an event handler,
				// returns the original Value unchanged.
				return Value;
			}
		}

		
		
		//
		//Recursive function
		//
		public void TranslateAll(System.Windows.Forms.Control Sender)
		{

			// Only a Form has its caption translated. The loop below recurses before this
			// control's own text is handled, so descendants at every depth are translated before
			// their parents.
			if (Sender is System.Windows.Forms.Form)
                (Sender as System.Windows.Forms.Form).Text = TranslateOneValue((Sender as System.Windows.Forms.Form).Text);

            //Rekursiver Aufruf
            for (int i = 0; i < Sender.Controls.Count; i++)
            {
                TranslateAll(Sender.Controls[i]);

            }
			

    		if (Sender is System.Windows.Forms.Button)			
    			(Sender as System.Windows.Forms.Button).Text= TranslateOneValue((Sender as System.Windows.Forms.Button).Text);

            if (Sender is pButton)
                (Sender as pButton).Text = TranslateOneValue((Sender as pButton).Text);

            if (Sender is pLabel)
                (Sender as pLabel).Text = TranslateOneValue((Sender as pLabel).Text);


            if (Sender is System.Windows.Forms.Label)
                (Sender as System.Windows.Forms.Label).Text = TranslateOneValue((Sender as System.Windows.Forms.Label).Text);

            if (Sender is System.Windows.Forms.TabPage)
            {
                (Sender as System.Windows.Forms.TabPage).Text = TranslateOneValue((Sender as System.Windows.Forms.TabPage).Text);
                (Sender as System.Windows.Forms.TabPage).ToolTipText = TranslateOneValue((Sender as System.Windows.Forms.TabPage).ToolTipText);
            }




            // Combo and list boxes are translated only when TranslateIt is true. Each item is
            // replaced by the translated string of its ToString(), so the items are plain strings
            // afterwards.
            if (Sender is pComboBox)
                
				if ((Sender as pComboBox).TranslateIt == true)
				{
					for (int i = 0; i < (Sender as pComboBox).Items.Count; i++)
					{
						(Sender as pComboBox).Items[i] = TranslateOneValue((Sender as pComboBox).Items[i].ToString());						
					}

				}


			if (Sender is pLabel)			
				(Sender as pLabel).Text = TranslateOneValue((Sender as pLabel).Text);
			

			if (Sender is System.Windows.Forms.CheckBox)
				(Sender as System.Windows.Forms.CheckBox).Text = TranslateOneValue((Sender as System.Windows.Forms.CheckBox).Text);


			if (Sender is pCheckBox)
				(Sender as pCheckBox).Text = TranslateOneValue((Sender as pCheckBox).Text);


			// Unlike the combo and list boxes, checked list items are always translated and
			// likewise become strings.
			if (Sender is pCheckedListBox)
			{
				for (int i = 0; i < (Sender as pCheckedListBox).Items.Count; i++)
				{
					(Sender as pCheckedListBox).Items[i] = TranslateOneValue((Sender as pCheckedListBox).Items[i].ToString());						
				}
			}
			if (Sender is pCollapsePanel)
				(Sender as pCollapsePanel).Title = TranslateOneValue((Sender as pCollapsePanel).Title);
	
			if (Sender is pGroupBox)
				(Sender as pGroupBox).Text =TranslateOneValue((Sender as pGroupBox).Text);


	
			if (Sender is pLinkLabel)
				(Sender as pLinkLabel).Text = TranslateOneValue((Sender as pLinkLabel).Text);

			if (Sender is pListBox)
			{
				if ((Sender as pListBox).TranslateIt == true)
				{
					for (int i = 0; i < (Sender as pListBox).Items.Count; i++)
					{
						(Sender as pListBox).Items[i] = TranslateOneValue((Sender as pListBox).Items[i].ToString());						
					}
				}	
			}



			// Covers item text and tooltips, column headers and group headers; subitems are not
			// touched.
			if (Sender is pListView)
			{
				for (int i = 0; i < (Sender as pListView).Items.Count; i++)
				{
					(Sender as pListView).Items[i].Text = TranslateOneValue((Sender as pListView).Items[i].Text);
					(Sender as pListView).Items[i].ToolTipText = TranslateOneValue((Sender as pListView).Items[i].ToolTipText);
				}
				
				for (int i = 0; i < (Sender as pListView).Columns.Count; i++)
				{
					(Sender as pListView).Columns[i].Text = TranslateOneValue((Sender as pListView).Columns[i].Text);					
				}
				
				for (int i = 0; i < (Sender as pListView).Groups.Count; i++)
				{
					(Sender as pListView).Groups[i].Header = TranslateOneValue((Sender as pListView).Groups[i].Header);					
				}
				
			}



			// Both strip kinds go through the null-tolerant menu-item overload, so only
			// ToolStripMenuItem entries and their menu-item children are translated.
			if (Sender is pContextMenuStrip)
			{
				for (int i = 0; i < (Sender as pContextMenuStrip).Items.Count; i++)
				{
					//Item is drop Down button
					TranslateToolStripItem((Sender as pContextMenuStrip).Items[i] as ToolStripMenuItem);

				}
			}




			if (Sender is pMenuStrip)
			{
				for (int i = 0; i < (Sender as pMenuStrip).Items.Count; i++)
				{
					//Item is drop Down button
					TranslateToolStripItem((Sender as pMenuStrip).Items[i] as ToolStripMenuItem);
					
				}
			}








			if (Sender is pRadioButton)
				(Sender as pRadioButton).Text= TranslateOneValue((Sender as pRadioButton).Text);
			
			if (Sender is System.Windows.Forms.RadioButton)
				(Sender as System.Windows.Forms.RadioButton).Text= TranslateOneValue((Sender as System.Windows.Forms.RadioButton).Text);

			// The text is trimmed before the lookup, so surrounding spaces do not prevent a match
			// and are not kept in the result.
			if (Sender is pToolButton)
				(Sender as pToolButton).Text= TranslateOneValue((Sender as pToolButton).Text.Trim());

			if (Sender is pStatusStrip)
			{
				for (int i = 0; i < (Sender as pStatusStrip).Items.Count;i++)
				{
					
					// Only status labels are translated; other status strip items keep their text.
					if ((Sender as pStatusStrip).Items[i] is ToolStripStatusLabel)
					{
						((Sender as pStatusStrip).Items[i] as ToolStripStatusLabel).Text = TranslateOneValue(((Sender as pStatusStrip).Items[i] as ToolStripStatusLabel).Text);						
					}
					
				}
			}

			if (Sender is pComponents.pLeftMenuItem)
			{
				(Sender as pLeftMenuItem).DisplayText =TranslateOneValue((Sender as pLeftMenuItem).DisplayText);				
			}

			
			if (Sender is pSearchPanel)
			{
				(Sender as pSearchPanel).DisplayText= TranslateOneValue((Sender as pSearchPanel).DisplayText);				
			}
			
			
			if (Sender is pPanelButton)
			{
				(Sender as pPanelButton).Title = TranslateOneValue((Sender as pPanelButton).Title);
			}
			
			if (Sender is pDlgSubPageLeftMenuItem)
			{
				(Sender as pDlgSubPageLeftMenuItem).Text = TranslateOneValue((Sender as pDlgSubPageLeftMenuItem).Text);				
			}
			
			
			
		}



		/// <summary>
		/// Uses the same empty, null, colon and event handling as TranslateOneValue, but does no
		/// bracket split and no "[cur]" replacement. It always returns strUD, whatever
		/// ReturnDefault is set to.
		/// </summary>
		public string ReturnUDTOneValue(string Value)
		{
			try
			{
				if (Value == "")
					return Value;
				
				if (Value == null)
					return "";
				
				string rest = "";
				
				string sol = Value;
                
				if (BeforeTranslate != null)
					BeforeTranslate(this,Value);



				if (Value[Value.Length-1] == ':')
				{
					rest = ":";
					sol = sol.Remove(Value.Length -1 ,1);
				}
				
				
				int x = MyTranslation.IndexOfKey(sol);
				string tmp= sol;
				
				if (x >= 0)
				{
					pCommon.TTranslatedLanguageElement e =(pCommon.TTranslatedLanguageElement)MyTranslation.GetByIndex(MyTranslation.IndexOfKey(sol));
					tmp = e.strUD;
				}
				
				if (AfterTranslate != null)
					AfterTranslate(this,Value,tmp );
                
				
				return tmp + rest;
			}
			catch
			{
				return Value;
			}
		}
		
		/// <summary>
		/// Mirrors ReturnUDTOneValue but always returns strLng, ignoring ReturnDefault.
		/// </summary>
		public string ReturnLngOneValue(string Value)
		{
			try
			{
				if (Value == "")
					return Value;
				
				if (Value == null)
					return "";
				
				string rest = "";
				
				string sol = Value;
                
				if (BeforeTranslate != null)
					BeforeTranslate(this,Value);



				if (Value[Value.Length-1] == ':')
				{
					rest = ":";
					sol = sol.Remove(Value.Length -1 ,1);
				}
				
				
				int x = MyTranslation.IndexOfKey(sol);
				
				string tmp= sol;
				
				if (x >= 0)
				{
					pCommon.TTranslatedLanguageElement e =(pCommon.TTranslatedLanguageElement)MyTranslation.GetByIndex(MyTranslation.IndexOfKey(sol));
					tmp = e.strLng;
				}
				
				if (AfterTranslate != null)
					AfterTranslate(this,Value,tmp );
                
				
				return tmp + rest;
			}
			catch
			{
				return Value;
			}
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
	
        /// <summary>A text translated (TranslateOneValue).</summary>
        public string Translate(string Value)
        {
            // Delegates entirely, so bracket, colon and currency handling match TranslateOneValue.
            return TranslateOneValue(Value);
        }
    }
}
