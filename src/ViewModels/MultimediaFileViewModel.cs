/*
 * Represents a media file either as stored metadata copied from a MultimediaFile or with content
 * attached through the IFormFile or byte array properties.
 */
using Microsoft.AspNetCore.Http;
using BrilaLio.SelfCheckout.Entities.Enums;
using BrilaLio.SelfCheckout.Entities.Models;
using System;

namespace BrilaLio.SelfCheckout.Entities.ViewModels
{
    public class MultimediaFileViewModel
    {
        public Guid Id { get; set; }
        public MultimediaType MultimediaType { get; set; }

        public string Name { get; set; }
        public string Path { get; set; }

        public int SortOrder { get; set; }

        public long Size { get; set; }
        public DateTime CreatedAt { get; set; }
        public IFormFile File { get; set; }
        public byte[] FileData { get; set; }

        public MultimediaFileViewModel()
        { }

        /// <summary>
        /// Copies only the stored metadata; File and FileData stay null, so a model built this way
        /// carries no file content.
        /// </summary>
        public MultimediaFileViewModel(MultimediaFile file)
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
}
