/*
 * Copies a media record from view model to MultimediaFile, back to a view model, and into
 * MultimediaWithInfo, checking the seven shared fields on each copy. The file bytes are not
 * carried back, and no copy info is attached.
 */
using System;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using BrilaLio.SelfCheckout.Entities.ViewModels;

namespace BrilaLio.SelfCheckout.Entities.Tests
{
    /// <summary>Media file records.</summary>
    public class MultimediaFileTests
    {
        [Fact]
        public void CopiesAMediaRecordBothWaysAndWithInfo()
        {
            var model = new MultimediaFileViewModel { Id = Guid.NewGuid(), MultimediaType = MultimediaType.Video, Name = "ad.mp4", Path = "/media/ad.mp4", Size = 1024, SortOrder = 2, CreatedAt = new DateTime(2026, 4, 1), FileData = new byte[] { 1 } };

            var file = new MultimediaFile(model);
            var back = new MultimediaFileViewModel(file);
            var withInfo = new MultimediaWithInfo(file);

            foreach (var copy in new object[] { file, back, withInfo })
            {
                // dynamic lets one loop read the same property names from three unrelated types,
                // so a missing or renamed property fails only at run time.
                dynamic d = copy;
                Assert.Equal((model.Id, model.MultimediaType, model.Name, model.Path, model.Size, model.SortOrder, model.CreatedAt),
                    ((Guid)d.Id, (MultimediaType)d.MultimediaType, (string)d.Name, (string)d.Path, (long)d.Size, (int)d.SortOrder, (DateTime)d.CreatedAt));
            }
            Assert.Null(back.FileData);
            Assert.Null(withInfo.CopyInfo);
        }
    }
}
