// Stand-in for the Revit API (Revit is the host and is not rebuilt): a document that holds its elements, and their ids and parameters.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        internal IEnumerable<Element> Elements => _elements;

        internal ElementId Add(Element element)
        {
            _elements.Add(element);
            return new ElementId(_elements.Count);
        }

        public Element GetElement(ElementId id) => _elements.Find(e => e.Id.IntegerValue == id?.IntegerValue);
    }

    public class ElementId
    {
        public ElementId(int id)
        {
            IntegerValue = id;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();
    }

    public class Element
    {
        /// <summary>
        /// Adds the element to the document, which gives it the next id.
        /// </summary>
        public Element(Document document)
        {
            Document = document;
            Id = document.Add(this);
        }

        public Document Document { get; }
        public ElementId Id { get; }
        public string UniqueId { get; set; } = Guid.NewGuid().ToString();
        public string Name { get; set; }
        public ElementId TypeId { get; set; } = new ElementId(-1);
        public List<Parameter> Parameters { get; } = new List<Parameter>();

        public ElementId GetTypeId() => TypeId;

        public Parameter LookupParameter(string name) => Parameters.FirstOrDefault(p => p.Name == name);
    }

    public class ElementType : Element
    {
        public ElementType(Document document) : base(document)
        {
        }
    }

    public class FamilySymbol : ElementType
    {
        public FamilySymbol(Document document) : base(document)
        {
        }
    }

    public class Parameter
    {
        private readonly double _value;

        public Parameter(string name, double value)
        {
            Name = name;
            _value = value;
        }

        public string Name { get; }

        public double AsDouble() => _value;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}
