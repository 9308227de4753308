using System;

namespace BrilaLio.SelfCheckout.Entities.Models
{
    /// <summary>
    /// Требует перепройти Авторизации, возможно изменили алгоритм, и все токены требуют перевыпуска
    /// </summary>
    public class UnauthorizedRequestException : Exception
    {
        /// <summary>
        /// Carries no message; the type alone signals that the caller must re-authenticate.
        /// </summary>
        public UnauthorizedRequestException() : base()
        {
        }
    }
}
