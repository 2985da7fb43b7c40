/*
 * Holds one node of a project's element tree: its identity and parent link, workflow state, counts
 * of the items attached to it, integer bounds and its child nodes. The only computed member is
 * HasChildren, and it reads ChildCount rather than the Children collection, so the two can
 * disagree when Children is not filled.
 */
using System.Collections.ObjectModel;
using FieldViewMobile.Shared.Interfaces;

namespace FieldViewMobile.Shared.Models;

public class Element : IWorkFlowable
{
    public long   ElementID                 { get; set; }
    public long   ParentID                  { get; set; }
    public long   ProjectID                 { get; set; }
    public string Description               { get; set; }
    public string WorkFlowID                { get; set; }
    public long   WorkFlowTemplateID        { get; set; }
    public long   WorkFlowTemplateDetailID  { get; set; }
    public string WorkFlowColour            { get; set; }
    public string WorkFlowDescription       { get; set; }
    public int    ChildCount                { get; set; }
    public int    TaskCount                 { get; set; }
    public int    FormCount                 { get; set; }
    public int    ProcessCount              { get; set; }
    public int    AssetCount                { get; set; }
    /// <summary>
    /// Left, Right, Top and Bottom are kept as raw bounds; unlike ElementRect, no width or height
    /// is derived here.
    /// </summary>
    public int    Left                      { get; set; }
    public int    Right                     { get; set; }
    public int    Top                       { get; set; }
    public int    Bottom                    { get; set; }
    public int    CalibrationCount          { get; set; }
    public short  ElementTypeID             { get; set; }
    public bool   HasPlan                   { get; set; }
    /// <summary>
    /// True only when ChildCount is above zero; a Children collection with items still reports
    /// false if ChildCount is 0.
    /// </summary>
    public bool   HasChildren               => ChildCount > 0;
    public string Path                      { get; set; }
    public string ReversePath               { get; set; }
    public int    SortOrder                 { get; set; }
    public int    Active                    { get; set; }

    /// <summary>
    /// Null until assigned, because the class never creates the collection itself.
    /// </summary>
    public ObservableCollection<Element> Children { get; set; }
}
