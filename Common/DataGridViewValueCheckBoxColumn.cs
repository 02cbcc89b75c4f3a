/*
 * Provides a DataGridView check box column for data whose checked state is a value other than
 * bool. Each cell turns the stored value into a bool by comparing it with TrueValue. It turns the
 * bool back into TrueValue or FalseValue in the value's own type. It handles edit start and
 * painting itself, working only with bool formatted values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Common
{
    /// <summary>
    /// 绑定到非 bool 值的勾选列：值等于 TrueValue 时勾选，勾选结果按 TrueValue/FalseValue 写回
    /// （如 SelectId 的 1 和 0）。Mono 的勾选单元格只认 bool 值，读、画、写都不看 TrueValue/FalseValue。
    /// </summary>
    public class DataGridViewValueCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewValueCheckBoxColumn()
        {
            // Every new cell in the column is cloned from this template, so all cells get the
            // value-aware behaviour.
            CellTemplate = new ValueCheckBoxCell();
        }

        private class ValueCheckBoxCell : DataGridViewCheckBoxCell
        {
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                // Compares as strings so types need not match: a stored int 1 and a TrueValue of 1
                // or "1" both give "1" and tick the box.
                return Convert.ToString(value) == Convert.ToString(TrueValue);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // Converts to the type of the current Value, so ticking a cell holding int 0 with
                // TrueValue "1" stores int 1.
                return Convert.ChangeType((bool)formattedValue ? TrueValue : FalseValue, Value.GetType());
            }

            // 按下鼠标即开始编辑，单元格点击事件读到的是点击前的勾选状态。
            protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
            {
                base.OnMouseDown(e);
                // BeginEdit(false) enters edit mode without select-all, which runs
                // PrepareEditingCellForEdit to seed the edit from the current value.
                DataGridView.BeginEdit(false);
            }

            // 编辑从当前值开始；标记为已改，Mono 的切换才从这个编辑值切换。
            public override void PrepareEditingCellForEdit(bool selectAll)
            {
                // FormattedValue is the bool from GetFormattedValue, so editing starts from the
                // displayed state.
                EditingCellFormattedValue = FormattedValue;
                EditingCellValueChanged = true;
            }

            protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
            {
                // The base draws background and borders but not its own check glyph, which is
                // masked out of paintParts.
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
                // While editing, the pending value is drawn, so a toggle shows before it is
                // committed.
                bool ticked = (bool)(IsInEditMode ? EditingCellFormattedValue : formattedValue);
                // 13 is used as the glyph's width and height when centring: a 60-pixel-wide cell
                // at X 100 puts the box at X 123.
                CheckBoxRenderer.DrawCheckBox(graphics, new Point(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2), ticked ? CheckBoxState.CheckedNormal : CheckBoxState.UncheckedNormal);
            }
        }
    }
}
