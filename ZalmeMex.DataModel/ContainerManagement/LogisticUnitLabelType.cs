/*
 * Names a label type by reference and name, and holds its report type as free text.
 */
namespace ZalmeMex.DataModel.ContainerManagement
{
    public class LogisticUnitLabelType
    {
        public virtual long Id { get; set; }

        public virtual string Reference { get; set; }
        public virtual string Name { get; set; }
        public virtual string LabelReportType { get; set; }
    }
}
