/*
 * Holds a validity flag, an optional numeric type, a token and the requester's email and name,
 * with no logic.
 */
using System;


namespace FieldViewMobileAPI.DTOs
{
    public class DeviceSupportCodeGenerateTokenDto
    {
        public bool Valid { get; set; }

        /// <summary>
        /// Nullable int rather than the DeviceSupportCodeType enum, so it may stay null or hold any
        /// integer.
        /// </summary>
        public int? Type { get; set; }

        public string Token { get; set; }

        public string RequestorEmail { get; set; }

		public string RequestorName { get; set; }
	}
}
