/*
 * Reads and writes attachment bytes on disk, at a path built from a root folder that is stored as
 * a database setting. Both operations build the path through the same method, which creates
 * missing folders, so a read also creates them. Any failure, including one in the settings lookup,
 * is rethrown as a WmsException carrying a localized prefix and the original message.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Resources;
using System;
using System.IO;

namespace ZalmeMex.Logic.Helpers.Attachments
{
    public class AttachmentHelper : IHelper
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DbSettingRepository _dbSettingRepository;

        public AttachmentHelper(UnitOfWorkFactory factory,
            DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _dbSettingRepository = dbSettingRepository;
        }
        public byte[] ReadAttachmentContent(Attachment attachment)
        {
            try
            {
                var path = GetAttachmentPath(attachment);

                return File.ReadAllBytes(path);
            }
            catch (Exception ex)
            {
                // Only the message text is carried over; the original exception is not attached as
                // an inner exception.
                throw new WmsException(ErrorMessages.FileReadingError_ + ex.Message);
            }
        }

        public void SaveAttachmentContent(Attachment attachment, byte[] content)
        {
            try
            {
                var path = GetAttachmentPath(attachment);

                File.WriteAllBytes(path, content);
            }
            catch (Exception ex)
            {
                throw new WmsException(ErrorMessages.FileWriteError_ + ex.Message);
            }
        }

        private string GetAttachmentPath(Attachment attachment)
        {
            // The setting lookup runs inside a unit of work that is opened and disposed here.
            using (var worker = _factory.Create(true, false))
            {
                const DbSettingEnum attachmentRootPathKey = DbSettingEnum.AttachmentRootPath;

                var dbSetting = _dbSettingRepository.FindByName(attachmentRootPathKey);

                var path = dbSetting.Value;

                // The path layout is root/AttachmentTo/Item/IdExtension. The Extension is appended
                // as is, so Id 42 with ".pdf" gives 42.pdf.
                path = Path.Combine(path, attachment.AttachmentTo.ToString());

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                path = Path.Combine(path, attachment.Item);

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                path = Path.Combine(path, string.Format("{0}{1}", attachment.Id, attachment.Extension));

                return path;
            }
        }

    }

}
