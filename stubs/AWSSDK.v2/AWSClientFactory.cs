// Stand-in for AWSSDK v2's Amazon.AWSClientFactory, the factory that version 3 dropped: it hands on to the
// version 4 client, which takes its endpoint from the SDK's own settings (AWS_ENDPOINT_URL_S3 or
// AWS_ENDPOINT_URL, else the region's). Like v2, responses then carry empty lists rather than null ones.
using Amazon.S3;

namespace Amazon
{
    public static class AWSClientFactory
    {
        public static IAmazonS3 CreateAmazonS3Client(string awsAccessKey, string awsSecretAccessKey, RegionEndpoint region)
        {
            AWSConfigs.InitializeCollections = true;
            return new AmazonS3Client(awsAccessKey, awsSecretAccessKey, region);
        }
    }
}
