/*
 * Numeric question kinds, with gaps in the sequence: 7, 8 and 23 are unused. Three negative
 * members sit apart from the positive codes.
 */
namespace FieldViewMobile.Shared.Enums
{
    public enum QuestionType
    {
        BarcodeForm = 1,
        Date = 2,
        Numeric = 3,
        Photo = 4,
        Signature = 5,
        Sketch = 6,
        Text = 9,
        Time = 10,
        PredefinedAnswer = 11,
        Location = 12,
        Asset = 13,
        Logical = 14,
        Measurement = 15,
        ProjectPackages = 16,
        ProjectOrganisations = 17,
        ProjectTrades = 18,
        ProjectPeople = 19,
        FormExpiry = 20,
        DateAndTime = 21,
        ProjectCauses = 22,
        FormLocation = 24,
        IssuedTo = 25,
        Memo = 26,
        Calculation = 27,
        FormGps = 28,
        /// <summary>
        /// The negative values start at -1984 and count upward, so they can never collide with the
        /// positive codes above.
        /// </summary>
        StaticTableFirstCell = -1984,
        TableGroupHeaderCell = -1983,
        TableGroupAttachmentsCell = -1982,
    }
}
