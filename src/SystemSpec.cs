/*
 * Base for requirement and measurement records, where Type names the kind, Value holds the amount
 * as an object and Measured holds the unit. Subclasses override SetCurrentUserSystemSpec to fill
 * Value from the running machine.
 */
using System;

namespace EvvoVo
{
    public class SystemSpec
    {
        public string Type { get; set; } 
        public object Value { get; set; } //GoWin에서는 version1 선택 가능하여 string으로 반환 할 수도 있으니 object형으로 저장
        public string Measured { get; set; }
        public bool IsUptoSpecifications { get; set; } = false;

        public SystemSpec() { }
        public SystemSpec(string Measured) { this.Measured = Measured; }
        public SystemSpec(string Value, string Measured) { this.Value = Value; this.Measured = Measured; }
        public virtual void SetCurrentUserSystemSpec() { }
        public virtual string GetCurrentSystemSpec() { return this.Value.ToString(); }
    }
}
