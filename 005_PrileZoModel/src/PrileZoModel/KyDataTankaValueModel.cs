/*
 * Element type of the KyDataModel.TankaValue list, adding no members to its base model.
 */
namespace PrileZoModel;

public class KyDataTankaValueModel : KyDataTankaValueBaseModel {
}
