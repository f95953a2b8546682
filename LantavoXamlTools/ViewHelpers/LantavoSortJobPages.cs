using System;
using De.Lantavo.Common.Model;
using Infragistics.Windows.DataPresenter;

namespace De.Lantavo.Client.XamlTools.ViewHelpers
{
    /// <summary>
    /// Maps the job creator grid's fields to the criteria the job pages can be sorted by.
    /// </summary>
    public static class LantavoSortJobPages
    {
        /// <summary>
        /// Returns the sort criterion of a grid field, found by the field's name (the job page
        /// property it shows).
        /// </summary>
        /// <exception cref="InvalidOperationException">The field has no sort criterion.</exception>
        public static LantavoSortPagesBy GetSortBy(Field field)
        {
            switch (field.Name)
            {
                case nameof(LantavoSortPagesBy.FileName):
                    return LantavoSortPagesBy.FileName;
                case nameof(LantavoSortPagesBy.PageNumber):
                    return LantavoSortPagesBy.PageNumber;
                default:
                    throw new InvalidOperationException(string.Format("The field '{0}' has no sort criterion.", field.Name));
            }
        }
    }
}
