using BrilaLio.SelfCheckout.Entities.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaLio.SelfCheckout.Entities.Interfaces.Terminals
{
    /// <summary>
    /// Interface for operation with media[photo, videos].
    /// </summary>
    public interface IMultimediaService
    {
        /// <summary>
        /// Getting all media content.
        /// </summary>
        Task<IEnumerable<MultimediaFile>> GetAll();

        /// <summary>
        /// Getting media content by id.
        /// </summary>
        Task<MultimediaFile> GetById(Guid id);

        /// <summary>
        /// Uploading all medias from the server.
        /// </summary>
        Task<IEnumerable<MultimediaWithInfo>> UploadAll();

        /// <summary>
        /// Uploading media from the server by id.
        /// </summary>
        Task<MultimediaWithInfo> UploadById(Guid id);
    }
}
