/*
 * Settable workflow ids, a string workflow id, a description and a colour for implementers.
 */
using System;

namespace FieldViewMobile.Shared.Interfaces
{
    public interface IWorkFlowable 

    {
        Int64 WorkFlowTemplateDetailID { get; set; }
        Int64 WorkFlowTemplateID { get; set; }

        string WorkFlowID { get; set; }
        string WorkFlowDescription { get; set; }
        string WorkFlowColour { get; set; }

    }
}
