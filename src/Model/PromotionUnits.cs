/*
 * Shapes that JsonConvert fills from a saved promotion-plans answer: result wraps list, which
 * holds one PromotionUnit per plan.
 */
namespace TianMaoTaoBao_WholePage.Model
{
    /// <summary>
    /// 推广计划查询的返回结果，字段名与其 JSON 相同
    /// </summary>
    public class PromotionUnits
    {
        public PromotionUnitsResult result { get; set; }
    }

    public class PromotionUnitsResult
    {
        public PromotionUnit[] list { get; set; }
    }

    public class PromotionUnit
    {
        public string nickName { get; set; }
        public bool isMallCollect { get; set; }
        /// <summary>
        /// Nullable, so a JSON null or a missing key leaves null; remainQuantity is not nullable,
        /// so a missing key there gives 0.
        /// </summary>
        public int? discountParam { get; set; }
        public int remainQuantity { get; set; }
        public int? rate { get; set; }
    }
}
