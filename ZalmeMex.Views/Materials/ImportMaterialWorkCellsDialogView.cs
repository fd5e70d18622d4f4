using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npoi.Mapper;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Views.Materials
{
    /// <summary>
    /// Sets the work cells (machines) of existing materials from a workbook with one row per machine of a
    /// material; the rows of one material replace its machine list, in the order of the sheet.
    /// </summary>
    public partial class ImportMaterialWorkCellsDialogView : ZalmeMex.Views.BaseViews.BaseDialogView
    {
        public ImportMaterialWorkCellsDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the rows of the first sheet of the chosen workbook, the columns matched by their
        /// header text, and imports them one at a time; a failing row is logged and the next one
        /// follows. The log and both counters are written after the last row.
        /// </summary>
        private async void SimpleButtonImportClick(object sender, EventArgs e)
        {
            using var fileDialog = new XtraOpenFileDialog { Filter = ZalmeMex.Resources.Captions.ExcelFiles, Title = ZalmeMex.Resources.Captions.SelectingFileToImport };
            if (fileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var success = 0;
            var fail = 0;
            var memo = string.Empty;
            simpleButtonImport.Enabled = false;
            try
            {
                var importer = new Mapper(fileDialog.FileName);
                _ = importer.Map<WorkCellRow>("Kod materiału", x => x.MaterialReference);
                _ = importer.Map<WorkCellRow>("Kod maszyny", x => x.MachineReference);
                _ = importer.Map<WorkCellRow>("Ilość", x => x.Quantity);
                _ = importer.Map<WorkCellRow>("Uwagi", x => x.UserComment);
                var rows = importer.Take<WorkCellRow>(0, 10).Select(x => x.Value).ToList();

                foreach (var row in rows.GroupBy(x => x.MaterialReference))
                {
                    try
                    {
                        var material = await ClientProvider.Provide<IMaterialClient>().Single(new SingleMaterialFilterDto { Filter = row.Key });
                        var machines = await ClientProvider.Provide<IMachineClient>().FindAll(new MachineFilterDto());
                        material.Machines = row.Select((x, i) => new MaterialMachineDto
                        {
                            Machine = machines.Items.First(y => y.Reference == x.MachineReference),
                            Quantity = x.Quantity,
                            UserComment = x.UserComment,
                            OrderItem = i + 1
                        }).ToList();
                        await ClientProvider.Provide<IMaterialClient>().SaveMachines(material.Id, material);
                        success++;
                        memo += ZalmeMex.Resources.Messages.ImportedCorrectly_ + row.Key + "\r\n";
                    }
                    catch (Exception exception)
                    {
                        fail++;
                        memo += ZalmeMex.Resources.ErrorMessages.ErrorDuringImport_ + row.Key + "\r\n";
                        memo += exception + "\r\n";
                    }
                }
            }
            catch (Exception exception)
            {
                fail++;
                memo += exception + "\r\n";
            }
            finally
            {
                simpleButtonImport.Enabled = true;
            }

            memoEditLog.Text = memo;
            textEditSuccess.Text = success.ToString();
            textEditFail.Text = fail.ToString();
            PushToastMessage(ZalmeMex.Resources.Messages.DataImportCompleted + " " + ZalmeMex.Resources.Messages.NumberOfErrors_ + fail);
        }

        /// <summary>
        /// One row of the sheet: a machine of a material.
        /// </summary>
        private class WorkCellRow
        {
            public string MaterialReference { get; set; }

            public string MachineReference { get; set; }

            public decimal Quantity { get; set; }

            public string UserComment { get; set; }
        }
    }
}
