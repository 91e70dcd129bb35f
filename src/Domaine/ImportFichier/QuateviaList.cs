/*
 * A BindingList that bound controls can sort. ApplySortCore orders the underlying List<T> in place
 * by one property, records the direction and property, and raises a Reset so views redraw.
 * Convertir maps the same inner list to another type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RecueilRadio.Domaine.ImportFichier
{
    public class QuateviaList<T> : BindingList<T>
    {
        private bool _isSorted;
        private ListSortDirection _sortDirection;
        private PropertyDescriptor _sortProperty;

        /// <summary>
        /// Cette méthode permet à partir d'une liste QuateviaList de métier en sortir une liste de l'écran à afficher
        /// </summary>
        /// <typeparam name="TOutput"></typeparam>
        /// <param name="converter"></param>
        /// <returns></returns>
        public List<TOutput> Convertir<TOutput>(Converter<T, TOutput> converter)
        {
            // Relies on Items being a List<T>, as with the parameterless constructor; otherwise
            // the as cast yields null and ConvertAll raises NullReferenceException.
            return (this.Items as List<T>).ConvertAll<TOutput>(converter);
        }

        #region fonction de tri bindlingList<T>

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _isSorted; }
        }

        protected override System.ComponentModel.ListSortDirection SortDirectionCore
        {
            get { return _sortDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _sortProperty; }
        }

        protected override void RemoveSortCore()
        {
            // Only clears the sort state; the items keep their current order.
            _sortDirection = ListSortDirection.Ascending;
            _sortProperty = null;
            _isSorted = false;
        }

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            _sortProperty = prop;
            _sortDirection = direction;

            // A null property keeps the new direction but sorts nothing and leaves IsSorted as it
            // was.
            if (_sortProperty == null)
                return;

            List<T> list = this.Items as List<T>;
            if (list == null)
                return;

            // Nulls sort before values, IComparable values compare directly, and other unequal
            // values compare by ToString; equal ones give 0. Descending negates the result, so the
            // values 3, null and 1 sort to null, 1, 3 ascending and to 3, 1, null descending.
            list.Sort(delegate(T lhs, T rhs)
            {
                Object lhsvalue = lhs == null ? null : _sortProperty.GetValue(lhs);
                Object rhsvalue = rhs == null ? null : _sortProperty.GetValue(rhs);
                int result = 0;
                if (lhsvalue == null && rhsvalue == null)
                {
                    result = 0;
                }
                else if (lhsvalue == null)
                {
                    result = -1;
                }
                else if (rhsvalue == null)
                {
                    result = 1;
                }
                else if (lhsvalue is IComparable)
                {
                    result = ((IComparable)lhsvalue).CompareTo(rhsvalue);
                }
                else if (!lhsvalue.Equals(rhsvalue))
                {
                    result = lhsvalue.ToString().CompareTo(rhsvalue.ToString());
                }
                if (_sortDirection == ListSortDirection.Descending)
                    result = -result;
                return result;
            }
            );

            _isSorted = true;
            // A Reset with index -1 tells bound views that the whole list changed.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        #endregion
    } //fin classe
} //fin namespace
