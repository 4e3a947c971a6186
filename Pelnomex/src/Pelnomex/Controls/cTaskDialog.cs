using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Pelnomex.Controls
{
    #region Enums

    public enum eTaskDialogButtons
    {
        YesNo,
        OKCancel,
        Details
    }

    public enum eSysIcons
    {
        Question,
        Warning,
        Information,
        Error
    }

    #endregion

    /// <summary>
    /// Small modal message dialogs in the style of a Vista task dialog, built in code: a main
    /// instruction, content, optional expanded information (a read-only text box), buttons and
    /// a footer; no verification check box is shown. Each Button and RadioButton has its caption
    /// as Text; the form's Text is the title.
    /// </summary>
    public static class cTaskDialog
    {
        #region Fields

        private const int DialogWidth = 440;
        private const int Margin = 12;
        private const int TextLeft = 56;

        #endregion

        #region Public Methods

        public static DialogResult MessageBox(string title, string mainInstruction, string content,
                                              eTaskDialogButtons buttons, eSysIcons mainIcon)
        {
            return MessageBox(title, mainInstruction, content, "", "", "", buttons, mainIcon, eSysIcons.Information);
        }

        public static DialogResult MessageBox(string title, string mainInstruction, string content, string expandedInfo,
                                              string footer, string verificationText, eTaskDialogButtons buttons,
                                              eSysIcons mainIcon, eSysIcons footerIcon)
        {
            string[] captions;
            DialogResult[] results;
            if (buttons == eTaskDialogButtons.YesNo)
            {
                captions = new string[] { "Yes", "No" };
                results = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            }
            else if (buttons == eTaskDialogButtons.OKCancel)
            {
                captions = new string[] { "OK", "Cancel" };
                results = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
            }
            else
            {
                captions = new string[] { "OK" };
                results = new DialogResult[] { DialogResult.OK };
            }

            List<RadioButton> radios;
            DialogResult res = ShowDialog(title, mainInstruction, content, expandedInfo, footer,
                                          null, captions, results, mainIcon, footerIcon, out radios);

            // The close box gives Cancel; a Yes/No dialog has no Cancel, so that counts as No.
            if (buttons == eTaskDialogButtons.YesNo && res != DialogResult.Yes)
                return DialogResult.No;
            return res;
        }

        /// <summary>
        /// Shows one radio button per '|' separated option (the first checked) with OK and
        /// Cancel. Returns the index of the checked option on OK, -1 on Cancel or close.
        /// </summary>
        public static int ShowRadioBox(string title, string mainInstruction, string content, string expandedInfo,
                                       string footer, string verificationText, string radioButtons,
                                       eSysIcons mainIcon, eSysIcons footerIcon)
        {
            string[] options = (radioButtons ?? "").Split('|');
            List<RadioButton> radios;
            DialogResult res = ShowDialog(title, mainInstruction, content, expandedInfo, footer,
                                          options, new string[] { "OK", "Cancel" },
                                          new DialogResult[] { DialogResult.OK, DialogResult.Cancel },
                                          mainIcon, footerIcon, out radios);
            if (res != DialogResult.OK)
                return -1;

            for (int i = 0; i < radios.Count; i++)
            {
                if (radios[i].Checked)
                    return i;
            }
            return -1;
        }

        #endregion

        #region Private Methods

        private static DialogResult ShowDialog(string title, string mainInstruction, string content, string expandedInfo,
                                               string footer, string[] options,
                                               string[] captions, DialogResult[] results,
                                               eSysIcons mainIcon, eSysIcons footerIcon, out List<RadioButton> radios)
        {
            radios = new List<RadioButton>();
            using (Form form = new Form())
            using (Font boldFont = new Font(form.Font.FontFamily, 10f, FontStyle.Bold))
            {
                form.Text = title ?? "";
                form.Name = "cTaskDialogForm";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = false;
                form.MaximizeBox = false;
                form.ShowIcon = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterParent;

                PictureBox icon = new PictureBox();
                icon.Name = "picMainIcon";
                icon.Image = GetSystemIcon(mainIcon).ToBitmap();
                icon.SizeMode = PictureBoxSizeMode.Zoom;
                icon.Bounds = new Rectangle(Margin, Margin, 32, 32);
                form.Controls.Add(icon);

                int textWidth = DialogWidth - TextLeft - Margin;
                int y = Margin;
                y = AddLabel(form, "lblMainInstruction", mainInstruction, boldFont, TextLeft, y, textWidth);
                y = AddLabel(form, "lblContent", content, form.Font, TextLeft, y, textWidth);
                y = Math.Max(y, Margin + 32) + 8;

                if (options != null)
                {
                    for (int i = 0; i < options.Length; i++)
                    {
                        RadioButton rdo = new RadioButton();
                        rdo.Name = "rdoOption" + i;
                        rdo.Text = options[i];
                        rdo.Checked = (i == 0);
                        rdo.Bounds = new Rectangle(TextLeft, y, textWidth, 24);
                        form.Controls.Add(rdo);
                        radios.Add(rdo);
                        y += 24;
                    }
                    y += 8;
                }

                if (!string.IsNullOrEmpty(expandedInfo))
                {
                    TextBox txt = new TextBox();
                    txt.Name = "txtExpandedInfo";
                    txt.Multiline = true;
                    txt.ReadOnly = true;
                    txt.ScrollBars = ScrollBars.Vertical;
                    txt.Text = expandedInfo;
                    txt.Bounds = new Rectangle(Margin, y, DialogWidth - 2 * Margin, 110);
                    form.Controls.Add(txt);
                    y += 118;
                }

                // Buttons right aligned, in the given order.
                int x = DialogWidth - Margin - captions.Length * 86 + 6;
                for (int i = 0; i < captions.Length; i++)
                {
                    Button btn = new Button();
                    btn.Name = "btn" + captions[i];
                    btn.Text = captions[i];
                    btn.DialogResult = results[i];
                    btn.Bounds = new Rectangle(x + i * 86, y + 4, 80, 26);
                    form.Controls.Add(btn);
                    if (i == 0)
                    {
                        form.AcceptButton = btn;
                        form.ActiveControl = btn;
                    }
                    if (results[i] == DialogResult.Cancel || results[i] == DialogResult.No)
                        form.CancelButton = btn;
                }
                y += 40;

                if (!string.IsNullOrEmpty(footer))
                {
                    PictureBox ficon = new PictureBox();
                    ficon.Name = "picFooterIcon";
                    ficon.Image = new Bitmap(GetSystemIcon(footerIcon).ToBitmap(), 16, 16);
                    ficon.Bounds = new Rectangle(Margin, y, 16, 16);
                    form.Controls.Add(ficon);
                    y = AddLabel(form, "lblFooter", footer, form.Font, Margin + 22, y, DialogWidth - 2 * Margin - 22);
                }

                form.ClientSize = new Size(DialogWidth, y + Margin);

                return form.ShowDialog(Form.ActiveForm);
            }
        }

        private static int AddLabel(Form form, string name, string text, Font font, int x, int y, int width)
        {
            if (string.IsNullOrEmpty(text))
                return y;

            Size sz = TextRenderer.MeasureText(text, font, new Size(width, 0), TextFormatFlags.WordBreak);
            Label lbl = new Label();
            lbl.Name = name;
            lbl.Font = font;
            lbl.Text = text;
            lbl.Bounds = new Rectangle(x, y, width, sz.Height + 4);
            form.Controls.Add(lbl);
            return y + sz.Height + 8;
        }

        private static Icon GetSystemIcon(eSysIcons icon)
        {
            switch (icon)
            {
                case eSysIcons.Question:
                    return SystemIcons.Question;
                case eSysIcons.Warning:
                    return SystemIcons.Warning;
                case eSysIcons.Error:
                    return SystemIcons.Error;
                default:
                    return SystemIcons.Information;
            }
        }

        #endregion
    }
}
