/*
 * Holds ten public double fields of stroke statistics, each as a physical and an aerial value,
 * which InformePDF reads to fill its table.
 */
namespace egraphing
{
    class InformacionTrazo
    {
        //informacion sobre lo trazos
        public double longTrazoFisico;
        public double longTrazoAereo;
        public double tpoTrazoFisico;
        public double tpoTrazoAereo;
        public double velTrazoFisico;
        public double velTrazoAereo;
        public double presTrazoFisico;
        public double presTrazoAereo;
        public double fasesFisicas;
        public double fasesAereas;


    }
}
