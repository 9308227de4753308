/*
 * A media file record, built empty or copied field by field from a MultimediaFileViewModel, plus
 * MultimediaWithInfo, which adds a CopyInfo text to a copy of an existing file.
 */
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.ViewModels;
using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    public class MultimediaFile
    {
        public Guid Id { get; set; }
        public MultimediaType MultimediaType { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public long Size { get; set; }
        public int SortOrder { get; set; }
        public DateTime CreatedAt { get; set; }

        /// <summary>
        /// MultimediaWithInfo's constructor implicitly calls this one, so removing it breaks that
        /// subclass.
        /// </summary>
        public MultimediaFile() 
        {
        }

        /// <summary>
        /// Copies each field from the view model; a null file throws NullReferenceException.
        /// </summary>
        public MultimediaFile(MultimediaFileViewModel file)
        {
            Id = file.Id;
            MultimediaType = file.MultimediaType;
            Name = file.Name;
            Path = file.Path;
            Size = file.Size;
            SortOrder = file.SortOrder;
            CreatedAt = file.CreatedAt;
        }
    }

    public class MultimediaWithInfo : MultimediaFile
    {
        public string CopyInfo { get; set; }

        /// <summary>
        /// Copies the base fields of multimedia; CopyInfo stays null until set.
        /// </summary>
        public MultimediaWithInfo(MultimediaFile multimedia)
        {
            Id = multimedia.Id;
            MultimediaType = multimedia.MultimediaType;
            Name = multimedia.Name;
            Path = multimedia.Path;
            Size = multimedia.Size;
            SortOrder = multimedia.SortOrder;
            CreatedAt = multimedia.CreatedAt;
        }
    }
}
