// Stand-in for the CATIA V5 automation interfaces (INFITF, MECMOD, HybridShapeTypeLib,
// ProductStructureTypeLib). Interfaces only, with the members WeldPointsExportFr calls: CATIA is
// reached through COM (Marshal.GetActiveObject), which Mono lacks, so nothing here runs.
namespace INFITF
{
    public interface AnyObject
    {
        void set_Name(string name);
    }

    public interface Application
    {
        Documents Documents { get; }
    }

    public interface Documents
    {
        Document Add(string documentType);
    }

    public interface Document : AnyObject
    {
        Selection Selection { get; }
    }

    public interface Reference : AnyObject
    {
    }

    public interface VisPropertySet
    {
        void SetRealColor(int red, int green, int blue, int inheritance);
    }

    public interface Selection
    {
        VisPropertySet VisProperties { get; }
        void Clear();
        void Add(AnyObject item);
    }
}

namespace MECMOD
{
    public interface HybridShape : INFITF.AnyObject
    {
    }

    public interface HybridBody : INFITF.AnyObject
    {
        HybridBodies HybridBodies { get; }
        void AppendHybridShape(HybridShape shape);
    }

    public interface HybridBodies
    {
        HybridBody Add();
        object GetItem(object index);
    }

    public interface Part : INFITF.AnyObject
    {
        HybridBodies HybridBodies { get; }
        object HybridShapeFactory { get; }
        INFITF.Reference CreateReferenceFromObject(INFITF.AnyObject item);
        void Update();
    }

    public interface PartDocument : INFITF.Document
    {
        Part Part { get; }
        ProductStructureTypeLib.Product Product { get; }
    }
}

namespace HybridShapeTypeLib
{
    public interface HybridShapePointCoord : MECMOD.HybridShape
    {
    }

    public interface HybridShapeSphere : MECMOD.HybridShape
    {
    }

    public interface HybridShapeFactory
    {
        HybridShapePointCoord AddNewPointCoord(double x, double y, double z);
        HybridShapeSphere AddNewSphere(INFITF.Reference center, INFITF.Reference axis, double radius,
            double parallelStart, double parallelEnd, double meridianStart, double meridianEnd);
    }
}

namespace ProductStructureTypeLib
{
    public interface Product : INFITF.AnyObject
    {
        void set_PartNumber(string partNumber);
    }
}
