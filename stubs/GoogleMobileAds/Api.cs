// Stand-in for the parts of the mobile-ads plugin that the game calls and src/ lacks.
namespace GoogleMobileAds.Api {
  public class AdSize {
    public static readonly AdSize Banner = new AdSize(320, 50);

    private readonly int width, height;

    public AdSize(int width, int height) {
      this.width = width;
      this.height = height;
    }

    public override string ToString() {
      return width + "x" + height;
    }
  }

  public class AdRequest {
  }
}
