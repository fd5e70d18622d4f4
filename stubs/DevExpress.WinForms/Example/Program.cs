// Example of the stand-in for DevExpress WinForms used by the desktop client: a ribbon button
// shows the focused grid row and the text editor's EditValue in a label.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Example
{
    public class Material
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal Quantity { get; set; }
    }

    public class MainForm : RibbonForm
    {
        public MainForm(bool clickOnStart)
        {
            Text = "DevExpress stand-in example";
            Width = 640;
            Height = 420;
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            grid.MainView = view;
            grid.DataSource = new List<Material>
            {
                new Material { Code = "M-001", Name = "Pallet", Quantity = 12 },
                new Material { Code = "M-002", Name = "Carton box", Quantity = 340 },
                new Material { Code = "M-003", Name = "Stretch film", Quantity = 7.5m }
            };
            var textEdit = new TextEdit { Dock = DockStyle.Top, EditValue = "note" };
            var label = new LabelControl { Dock = DockStyle.Bottom, Text = "Click 'Show focused row'" };
            var ribbon = new RibbonControl();
            var page = new RibbonPage { Text = "Operations" };
            var group = new RibbonPageGroup { Text = "Rows" };
            var button = new BarButtonItem { Caption = "Show focused row" };
            button.ItemClick += (s, e) =>
            {
                var row = (Material)view.GetFocusedRow();
                label.Text = $"Focused row {view.FocusedRowHandle}: {row?.Code} {row?.Name} " +
                             $"({view.GetRowCellValue(view.FocusedRowHandle, "Quantity")}), editor: {textEdit.EditValue}";
                if (!clickOnStart)
                    XtraMessageBox.Show(label.Text, "Focused row");
            };
            ribbon.Items.Add(button);
            group.ItemLinks.Add(button);
            page.Groups.Add(group);
            ribbon.Pages.Add(page);
            Ribbon = ribbon;
            Controls.Add(grid);
            Controls.Add(textEdit);
            Controls.Add(label);
            Controls.Add(ribbon);
            if (clickOnStart)
                Shown += (s, e) =>
                {
                    view.FocusedRowHandle = 1;
                    button.PerformClick();
                };
        }

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new MainForm(args.Length > 0 && args[0] == "--click"));
        }
    }
}
