/*
 * Extends the generated ObiegowkaElemRow so that setting Rozliczony also records the current date,
 * time and the parent Obiegowka's Akceptujący, and builds a form group for one row.
 * AddObiegowkaElem creates field elements whose bindings are brace-wrapped property names produced
 * by PropertyName. It sets the group's data context to ObiegowkaElem followed by the caller's
 * index.
 */
using dorbenor.timetracking.Core;
using Soneta.Business;
using Soneta.Business.UI;
using Soneta.Kadry;
using Soneta.Types;
using Soneta.Zasoby;
using System;
using System.Linq.Expressions;


namespace dorbenor.timetracking.Model
{
    public class ObiegowkaElem : TimeTrackingModule.ObiegowkaElemRow
    {

        public ObiegowkaElem(RowCreator creator) : base(creator) { }

        public ObiegowkaElem(Obiegowka obiegowka, DefObiegowkaElem definicjaelem) : base(obiegowka, definicjaelem)
        { }

        public new bool Rozliczony
        {
            get => base.Rozliczony;
            // Every assignment overwrites DataRozliczenia, CzasRozliczenia and Zaakceptowal,
            // including setting the value to false or repeating the current value, so the stamp
            // always reflects the most recent write.
            set
            {
                base.Rozliczony = value;
                this.DataRozliczenia = Date.Now;
                this.CzasRozliczenia = Time.Now;
                // This copies the Akceptujący value held at the moment of the write; later changes
                // on the Obiegowka are not carried over.
                this.Zaakceptowal = this.Obiegowka.Akceptujący;
            }
        }

        /// <summary>
        /// Passes reads and writes straight to the base property.
        /// </summary>
        public new MemoText Uwagi
        {
            get => base.Uwagi;
            set => base.Uwagi = value;
        }        

        /// <summary>
        /// The index i sets the group's data context, for example i = 2 gives "{ObiegowkaElem2}".
        /// isReadonly affects only the Rozliczony and Uwagi fields.
        /// </summary>
        public UIElement AddObiegowkaElem(int i, bool isReadonly = false)
        {
            GroupContainer obiegowkaGroup = new GroupContainer
            {
                CaptionHtml = this.Definicja.Nazwa,
                LabelWidth = "*",
                DataContext = "{ObiegowkaElem" + i + "}",
            };

            RowContainer rozliczenieRow = new RowContainer();
            rozliczenieRow.Elements.Add(new FieldElement
            {
                CaptionHtml = "Pracownik został rozliczony",
                OuterWidth = "220px",
                LabelWidth = "150px",
                IsReadOnly = isReadonly ? "true" : "false",
                EditValue = "{" + this.PropertyName(() => this.Rozliczony) + "}"
            });
            // The date and time fields are always read-only because they are filled in by the
            // Rozliczony setter.
            rozliczenieRow.Elements.Add(new FieldElement
            {
                CaptionHtml = "Data rozliczenia",
                OuterWidth = "210px",
                LabelWidth = "80px",
                IsReadOnly = "true",
                EditValue = "{" + this.PropertyName(() => this.DataRozliczenia) + "}"
            });
            rozliczenieRow.Elements.Add(new FieldElement
            {
                CaptionHtml = "Czas",
                OuterWidth = "160px",
                LabelWidth = "30px",
                IsReadOnly = "true",
                EditValue = "{" + this.PropertyName(() => this.CzasRozliczenia) + "}"
            });
            obiegowkaGroup.Elements.Add(rozliczenieRow);

            RowContainer uwagiRow = new RowContainer();
            uwagiRow.Elements.Add(new FieldElement
            {
                CaptionHtml = "Uwagi",
                Height = "100px",
                OuterWidth = "590px",
                LabelWidth = "150px",
                IsReadOnly = isReadonly ? "true" : "false",
                EditValue = "{" + this.PropertyName(() => this.Uwagi) + "}"
            });
            obiegowkaGroup.Elements.Add(uwagiRow);

            return obiegowkaGroup;
        }

        /// <summary>
        /// Returns the name of the member the lambda reads, for example () =&gt; this.Rozliczony
        /// gives "Rozliczony". The lambda must be a plain member access.
        /// </summary>
        public string PropertyName<TProperty>(Expression<Func<TProperty>> property)
        {
            LambdaExpression lambda = property;

            // A value-type property used as a wider type is wrapped in a conversion node, so that
            // node is unwrapped first. Any other body shape makes the cast throw
            // InvalidCastException.
            MemberExpression memberExpression =
                    lambda.Body is UnaryExpression unaryExpression ?
                        (MemberExpression)unaryExpression.Operand :
                        (MemberExpression)lambda.Body;

            return memberExpression.Member.Name;
        }
    }
}
